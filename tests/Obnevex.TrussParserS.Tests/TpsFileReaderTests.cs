/*
 * Tests TpsFileReader on inline text. The format has a START line naming the truss, '#' header
 * lines such as quantity and board height, and component lines of id, count and material, each
 * followed by 'x, y' vertex lines. It also allows ';' comment lines and ends with EOD. Read wraps
 * the text as UTF-8 bytes in a stream.
 */
using System.Globalization;
using System.Text;
using Obnevex.TrussParserS;

namespace Obnevex.TrussParserS.Tests;

public class TpsFileReaderTests
{
    private static List<Truss> Read(string text) =>
        new TpsFileReader().ReadFile(new MemoryStream(Encoding.UTF8.GetBytes(text)));

    [Fact]
    public void ReadsEveryComponentOfATruss()
    {
        var trusses = Read("""
            START Job 7
            # Quantity: 3
            TT1 2 m25679
            0, 0
            100.5, 0
            BB2 2 m11
            ; between vertices
            0, 50
            100, 50
            WW3 1 m12
            50, 25
            EOD
            """);

        var truss = Assert.Single(trusses);
        Assert.Equal("Job 7", truss.Name);
        Assert.Equal(3, truss.Quantity);
        Assert.Equal(["TT1", "BB2", "WW3"], truss.Components.Select(x => x.Id));
        // The component type follows the letters of the id: TT is a top chord, BB a bottom chord
        // and WW a web.
        Assert.Equal([ComponentType.TopChord, ComponentType.BottomChord, ComponentType.Web], truss.Components.Select(x => x.Type));
        Assert.Equal(["m25679", "m11", "m12"], truss.Components.Select(x => x.Material));
        // The ';' line between BB2's two vertices is skipped rather than read as a vertex.
        Assert.Equal([new Vertex(0, 50), new Vertex(100, 50)], truss.Components[1].Vertices);
    }

    [Fact]
    public void BadHeaderThrowsWithItsLine()
    {
        var e = Assert.Throws<TpsReaderException>(() => Read("START J\nTT1 1 m1\n# note\n0, 0\nX9 1 m2\n1, 1\n"));
        // Line numbers start at 1 and count comment lines. X9 1 m2 is the fifth line, after START,
        // TT1, '# note' and '0, 0'.
        Assert.Equal(5, e.LineNumber);
    }

    [Fact]
    public void ReadsDecimalPointsWhereTheCultureUsesCommas()
    {
        var culture = CultureInfo.CurrentCulture;
        // de-DE writes 44,5 for 44.5, so this fails if the reader parses numbers with the current
        // culture.
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        try
        {
            var truss = Assert.Single(Read("START J\n# Board height: 44.5\nTT1 1 m1\n100.5, -3.25\nEOD\n"));
            Assert.Equal(44.5, truss.BoardHeight);
            Assert.Equal([new Vertex(100.5, -3.25)], truss.Components[0].Vertices);
        }
        finally
        {
            // Restored in finally so that a failed assertion does not leave later tests on the
            // German culture.
            CultureInfo.CurrentCulture = culture;
        }
    }
}

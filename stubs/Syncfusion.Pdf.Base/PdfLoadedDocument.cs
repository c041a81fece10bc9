// Stand-in for Syncfusion.Pdf.Parsing.PdfLoadedDocument (a paid library, not used here).
// The document is read for real through PdfPig: a stream that is not a PDF throws on load.
using UglyToad.PdfPig;

namespace Syncfusion.Pdf.Parsing;

public class PdfLoadedDocument
{
    private readonly byte[] _data;

    /// <summary>
    /// Reads the whole stream from its current position; the stream is not kept.
    /// </summary>
    public PdfLoadedDocument(Stream file)
    {
        ArgumentNullException.ThrowIfNull(file);

        using var buffer = new MemoryStream();
        file.CopyTo(buffer);
        _data = buffer.ToArray();

        using var document = PdfDocument.Open(_data);
        PageCount = document.NumberOfPages;
    }

    public int PageCount { get; }

    /// <summary>
    /// Writes the document's bytes to the stream (the viewer renders from them).
    /// </summary>
    public void Save(Stream stream)
    {
        stream.Write(_data, 0, _data.Length);
    }
}

using Syncfusion.Pdf.Parsing;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Writer;

namespace BelmeMex.Framework.Tests;

public class PdfLoadedDocumentTests
{
    [Fact]
    public void Counts_the_pages_of_a_pdf()
    {
        var builder = new PdfDocumentBuilder();
        builder.AddPage(PageSize.A4);
        builder.AddPage(PageSize.A4);
        var pdf = builder.Build();

        var document = new PdfLoadedDocument(new MemoryStream(pdf));

        Assert.Equal(2, document.PageCount);
    }
}

using Syncfusion.Pdf.Parsing;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Writer;

namespace BelmeMex.Framework.Tests;

public class PdfLoadedDocumentTests
{
    [Fact]
    public void Counts_the_pages_of_a_pdf_and_keeps_its_bytes()
    {
        var builder = new PdfDocumentBuilder();
        builder.AddPage(PageSize.A4);
        builder.AddPage(PageSize.A4);
        var pdf = builder.Build();

        var document = new PdfLoadedDocument(new MemoryStream(pdf));

        Assert.Equal(2, document.PageCount);
        var saved = new MemoryStream();
        document.Save(saved);
        Assert.Equal(pdf, saved.ToArray());
    }

    [Fact]
    public void A_stream_that_is_not_a_pdf_fails_to_load()
    {
        Assert.ThrowsAny<Exception>(() => new PdfLoadedDocument(new MemoryStream("not a pdf"u8.ToArray())));
    }
}

// Stand-in for Syncfusion.Windows.PdfViewer.PdfViewerControl (a paid library, not used here).
// Shows every page of the document, rendered to images by PDFtoImage (PDFium), in a scrolling list
// under a DocumentToolbar (template part PART_Toolbar).
using System.Collections.ObjectModel;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using PDFtoImage;
using SkiaSharp;
using Syncfusion.Pdf.Parsing;

namespace Syncfusion.Windows.PdfViewer;

public class PdfViewerControl : Control
{
    public static readonly DependencyProperty PdfDocumentProperty = DependencyProperty.Register(
        nameof(PdfDocument), typeof(PdfLoadedDocument), typeof(PdfViewerControl),
        new PropertyMetadata(null, (d, e) => ((PdfViewerControl)d).Load(e.NewValue)));

    /// <summary>
    /// A PdfLoadedDocument, a Stream or a file path.
    /// </summary>
    public static readonly DependencyProperty ItemSourceProperty = DependencyProperty.Register(
        nameof(ItemSource), typeof(object), typeof(PdfViewerControl),
        new PropertyMetadata(null, (d, e) => ((PdfViewerControl)d).Load(e.NewValue)));

    public static readonly DependencyProperty PageCountProperty = DependencyProperty.Register(
        nameof(PageCount), typeof(int), typeof(PdfViewerControl), new PropertyMetadata(0));

    static PdfViewerControl()
    {
        DefaultStyleKeyProperty.OverrideMetadata(typeof(PdfViewerControl), new FrameworkPropertyMetadata(typeof(PdfViewerControl)));
    }

    public PdfLoadedDocument? PdfDocument
    {
        get => (PdfLoadedDocument?)GetValue(PdfDocumentProperty);
        set => SetValue(PdfDocumentProperty, value);
    }

    public object? ItemSource
    {
        get => GetValue(ItemSourceProperty);
        set => SetValue(ItemSourceProperty, value);
    }

    public int PageCount
    {
        get => (int)GetValue(PageCountProperty);
        private set => SetValue(PageCountProperty, value);
    }

    /// <summary>
    /// The rendered pages, in order.
    /// </summary>
    public ObservableCollection<ImageSource> Pages { get; } = new();

    public event EventHandler? DocumentLoaded;

    public event EventHandler<ErrorOccurredEventArgs>? ErrorOccurred;

    private int _loadNumber;

    /// <summary>
    /// Setting PdfDocument or ItemSource is the only way to show a document here, unlike
    /// Syncfusion's control, which also has public Load methods.
    /// </summary>
    private async void Load(object? source)
    {
        var loadNumber = ++_loadNumber;
        Pages.Clear();
        PageCount = 0;

        if (source is null)
            return;

        try
        {
            var data = ReadBytes(source);
            // PDFium renders off the UI thread (at screen-friendly 150 dpi); each page comes back as PNG bytes.
            var pngPages = await Task.Run(() => Conversion.ToImages(data, options: new PDFtoImage.RenderOptions(Dpi: 150)).Select(ToPng).ToList());

            // A newer document was set while this one rendered.
            if (loadNumber != _loadNumber)
                return;

            foreach (var png in pngPages)
            {
                var image = new BitmapImage();
                image.BeginInit();
                image.CacheOption = BitmapCacheOption.OnLoad;
                image.StreamSource = new MemoryStream(png);
                image.EndInit();
                image.Freeze();
                Pages.Add(image);
            }

            PageCount = Pages.Count;
            DocumentLoaded?.Invoke(this, EventArgs.Empty);
        }
        catch (Exception)
        {
            // The caught exception is dropped, because these event args carry nothing about it,
            // unlike Syncfusion's, which report the error message.
            ErrorOccurred?.Invoke(this, new ErrorOccurredEventArgs());
        }
    }

    private static byte[] ReadBytes(object source)
    {
        var buffer = new MemoryStream();
        switch (source)
        {
            case PdfLoadedDocument document:
                document.Save(buffer);
                break;
            case Stream stream:
                stream.CopyTo(buffer);
                break;
            case string path:
                return File.ReadAllBytes(path);
            default:
                throw new ArgumentException($"Cannot show a {source.GetType().Name} as a PDF document.", nameof(source));
        }

        return buffer.ToArray();
    }

    private static byte[] ToPng(SKBitmap page)
    {
        using (page)
        using (var data = page.Encode(SKEncodedImageFormat.Png, 100))
        {
            return data.ToArray();
        }
    }
}

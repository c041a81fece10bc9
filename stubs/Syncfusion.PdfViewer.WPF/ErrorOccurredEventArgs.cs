// Stand-in for Syncfusion.Windows.PdfViewer.ErrorOccurredEventArgs (a paid library, not used here):
// what the viewer's ErrorOccurred event hands on.
namespace Syncfusion.Windows.PdfViewer;

public class ErrorOccurredEventArgs : EventArgs
{
}

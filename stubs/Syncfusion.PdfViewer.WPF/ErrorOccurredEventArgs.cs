// Stand-in for Syncfusion.Windows.PdfViewer.ErrorOccurredEventArgs (a paid library, not used here).
namespace Syncfusion.Windows.PdfViewer;

public class ErrorOccurredEventArgs : EventArgs
{
    public ErrorOccurredEventArgs(string errorMessage, string? stackTrace)
    {
        ErrorMessage = errorMessage;
        StackTrace = stackTrace;
    }

    public string ErrorMessage { get; }

    public string? StackTrace { get; }
}

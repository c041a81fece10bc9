// Stand-in for Syncfusion.Windows.PdfViewer.DocumentToolbar (a paid library, not used here):
// the viewer's toolbar part (PART_Toolbar); it shows the page count.
using System.Windows;
using System.Windows.Controls;

namespace Syncfusion.Windows.PdfViewer;

public class DocumentToolbar : Control
{
    static DocumentToolbar()
    {
        DefaultStyleKeyProperty.OverrideMetadata(typeof(DocumentToolbar), new FrameworkPropertyMetadata(typeof(DocumentToolbar)));
    }
}

/*
 * Looks up named parts in the templates of Syncfusion PDF viewer controls to get the viewer's
 * toolbar and to collapse or show toolbar elements. The toolbar methods return the same toolbar so
 * calls can be chained.
 */
namespace BelmeMex.Common.Controls;
using System.Windows;
using Syncfusion.Windows.PdfViewer;

public static class PdfControlExtensions
{
    public static DocumentToolbar HideToolbarControl(this DocumentToolbar toolbar, string name)
    {
        // FindName gives null when no template part has this name, so an unknown name does
        // nothing.
        var control = (UIElement)toolbar.Template.FindName(name, toolbar);

        if (control is not null)
        {
            control.Visibility = Visibility.Collapsed;
        }

        return toolbar;
    }

    public static DocumentToolbar ShowToolbarControl(this DocumentToolbar toolbar, string name)
    {
        var control = (UIElement)toolbar.Template.FindName(name, toolbar);

        if (control is not null)
        {
            control.Visibility = Visibility.Visible;
        }

        return toolbar;
    }

    public static DocumentToolbar? GetToolbar(this PdfViewerControl control)
    {
        // The "as" cast yields null when the part is missing or is not a DocumentToolbar.
        return control.Template.FindName("PART_Toolbar", control) as DocumentToolbar;
    }
}

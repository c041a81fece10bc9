/*
 * Toggles named parts of the PDF viewer's toolbar template; GetToolbar finds the toolbar, and
 * hide/show calls chain because each returns the same toolbar.
 */
using Syncfusion.Windows.PdfViewer;
using System.Windows;
using System.Windows.Controls;

namespace BelmeMex.Common.Views.Tabs;

public static class PdfTabExtensions
{
    public static DocumentToolbar HideToolbarControl(
        this DocumentToolbar toolbar,
        string name)
    {
        // An unknown name is skipped quietly; a found element that isn't a UIElement makes this
        // cast throw.
        var ctrl = (UIElement?)toolbar.Template.FindName(name, toolbar);
        if (ctrl != null)
        {
            ctrl.Visibility = Visibility.Collapsed;
        }

        return toolbar;
    }

    public static DocumentToolbar ShowToolbarControl(
        this DocumentToolbar toolbar,
        string name)
    {
        var ctrl = (UIElement?)toolbar.Template.FindName(name, toolbar);
        if (ctrl != null)
        {
            ctrl.Visibility = Visibility.Visible;
        }

        return toolbar;
    }

    /// <summary>
    /// Null when no "PART_Toolbar" exists or it isn't a DocumentToolbar.
    /// </summary>
    public static DocumentToolbar? GetToolbar(this PdfViewerControl control)
    {
        return control.Template.FindName("PART_Toolbar", control) as DocumentToolbar;
    }
}

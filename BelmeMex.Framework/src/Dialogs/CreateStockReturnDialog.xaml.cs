using System.Windows.Controls;

namespace BelmeMex.Framework.Dialogs;

/// <summary>
/// Interaction logic for CreateStockReturnDialog.xaml
/// </summary>
public partial class CreateStockReturnDialog : Page
{
    public CreateStockReturnDialog()
    {
        // Must run first so the controls defined in XAML exist before any use.
        InitializeComponent();
    }
} // class

using System.Windows.Controls;

namespace BelmeMex.Framework.Dialogs;

/// <summary>
/// Interaction logic for SignInDialogPage.xaml
/// </summary>
public partial class SignInDialogPage : Page
{
    public SignInDialogPage()
    {
        // Builds the XAML-declared controls; anything touching named elements must come after this
        // call.
        InitializeComponent();
    }
} // class

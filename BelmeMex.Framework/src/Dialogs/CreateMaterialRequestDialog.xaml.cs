using System.Windows.Controls;

namespace BelmeMex.Framework.Dialogs;

/// <summary>
/// Interaction logic for CreateMaterialRequestDialog.xaml
/// </summary>
public partial class CreateMaterialRequestDialog : Page
{
    public CreateMaterialRequestDialog()
    {
        // Loads the controls declared in the XAML; named elements stay null until this runs.
        InitializeComponent();
    }



}

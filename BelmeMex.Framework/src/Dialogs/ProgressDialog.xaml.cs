using System.Windows;
using BelmeMex.Framework.ViewModels;

namespace BelmeMex.Framework.Dialogs;

/// <summary>
///     A window showing a message and a progress bar; the caller shows and closes it.
/// </summary>
public partial class ProgressDialog : Window
{
    public ProgressDialog(ProgressDialogViewModel viewModel)
    {
        DataContext = viewModel;

        InitializeComponent();
    }
}

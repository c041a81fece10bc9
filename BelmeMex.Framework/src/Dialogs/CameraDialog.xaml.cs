using System.Windows;
using Torvevel.Desktop.WPF.Controls;
using BelmeMex.Framework.ViewModels;

namespace BelmeMex.Framework.Dialogs;

/// <summary>
///     A dialog for camera monitoring.
/// </summary>
public partial class CameraDialog : HiTechWindow
{
    /// <summary>
    ///     Instantiates a new <see cref="CameraDialog" />.
    /// </summary>
    public CameraDialog(CameraViewModel viewModel)
    {
        // Set before InitializeComponent so bindings declared in XAML resolve against the view
        // model when they are first created.
        DataContext = viewModel;

        InitializeComponent();

        // The camera is released when the dialog closes, however it closes.
        Closed += (_, _) => viewModel.UnloadedCommand.Execute(null);
    }
}

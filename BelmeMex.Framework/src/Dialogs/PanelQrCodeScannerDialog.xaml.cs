using Torvevel.Desktop.WPF.Controls;
using BelmeMex.Framework.ViewModels;

namespace BelmeMex.Framework.Dialogs;

/// <summary>
///     A camera dialog that reads a panel's QR code.
/// </summary>
public partial class PanelQrCodeScannerDialog : HiTechWindow
{
    public PanelQrCodeScannerDialog(PanelQrCodeScannerViewModel viewModel)
    {
        DataContext = viewModel;

        InitializeComponent();

        // The camera is released when the dialog closes, however it closes.
        Closed += (_, _) => viewModel.UnloadedCommand.Execute(null);
    }
}

using CommunityToolkit.Mvvm.ComponentModel;

namespace BelmeMex.Framework.ViewModels;

public partial class ProgressDialogViewModel : ObservableObject
{
    /// <summary>
    /// True shows an indeterminate progress bar.
    /// </summary>
    [ObservableProperty]
    private bool _isIndeterminate;

    [ObservableProperty]
    private string _loadingMessage = string.Empty;
} // class

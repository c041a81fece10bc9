using CommunityToolkit.Mvvm.ComponentModel;

namespace Torvevel.Desktop.WPF.Models;

/// <summary>
/// The loading and error state of a view model, for its view to show.
/// </summary>
public partial class StateModel : ObservableObject
{
    [ObservableProperty] private bool _loading;

    [ObservableProperty] private bool _hasError;

    [ObservableProperty] private string? _errorMessage;

    /// <summary>
    /// Shows the error and ends loading.
    /// </summary>
    public void SetError(string? message)
    {
        ErrorMessage = message;
        HasError = true;
        Loading = false;
    }

    public void SetError(Exception? exception)
    {
        SetError(exception?.Message);
    }

    public void ClearError()
    {
        ErrorMessage = null;
        HasError = false;
    }
}

/*
 * Dialog view model whose Close command reports a false result through the settable SetResult
 * callback.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using System;

namespace Torvevel.Desktop.WPF.Mvvm.ViewModels
{
    public partial class DefaultShellDialogViewModel : ObservableObject
    {
        public Action<bool?>? SetResult { get; set; }

        [RelayCommand]
        public void Close()
        {
            // Does nothing if no callback has been assigned.
            SetResult?.Invoke(false);
        }
    }
}

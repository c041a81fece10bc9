using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Torvevel.Desktop.WPF.Mvvm.Models;
using System;
using System.Windows.Input;

namespace Torvevel.Desktop.WPF.Mvvm.ViewModels
{
    /// <summary>
    /// The view model for the BaseShellDialog.
    /// </summary>
    public abstract partial class BaseShellDialogViewModel : ObservableObject
    {
        /// <summary>
        /// Gets or sets the function to call a method to set the result of displaying the dialog to it's caller.
        /// </summary>
        public Action<DialogResult> SetResult { get; set; }

        /// <summary>
        /// Gets or sets the buttons displayed on this dialog.
        /// </summary>
        [ObservableProperty]
        private DialogButtonMode _buttonMode;

        /// <summary>
        /// Initializes a new instance of the <see cref="BaseShellDialogViewModel"/> class.
        /// </summary>
        public BaseShellDialogViewModel()
        {
            // The constructor runs before any derived constructor body, so these commands are
            // always set; a derived class can still replace them later through the protected
            // setters.
            OKCommand = new RelayCommand(OK);
            CloseCommand = new RelayCommand(Close);
        }

        /// <summary>
        /// Gets the command to cancel editing the item and close the dialog.
        /// </summary>
        public ICommand CloseCommand { get; protected set; }

        /// <summary>
        /// Gets the command to perform the primary operation.
        /// </summary>
        public ICommand OKCommand { get; protected set; }

        /// <summary>
        /// Called by the <see cref="CloseCommand"/>.
        /// </summary>
        public virtual void Close()
        {
            // Reports a negative result with no payload; if SetResult is null, the dialog result
            // is silently dropped.
            SetResult?.Invoke(new DialogResult(false, null));
        }

        /// <summary>
        /// Called by the <see cref="OKCommand"/>.
        /// </summary>
        public virtual void OK()
        {
            // Reports a positive result with no payload; derived classes override this to supply
            // data or to validate before reporting.
            SetResult?.Invoke(new DialogResult(true, null));
        }
    }
}

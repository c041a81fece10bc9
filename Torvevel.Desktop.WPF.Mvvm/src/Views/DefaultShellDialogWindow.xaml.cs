using Torvevel.Desktop.WPF.Controls;
using Torvevel.Desktop.WPF.Mvvm.ViewModels;
using System.Windows.Controls;
using System.Windows.Data;

namespace Torvevel.Desktop.WPF.Mvvm.Views
{
    /// <summary>
    /// The modal window the window manager shows dialog pages in. Its DataContext is the
    /// DefaultShellDialogViewModel of the close button; the OK/Cancel buttons and the title follow
    /// the dialog page's view model.
    /// </summary>
    public partial class DefaultShellDialogWindow : HiTechWindow, IShellDialogWindow
    {
        public DefaultShellDialogWindow()
        {
            InitializeComponent();
            dialogFrame.Navigated += (_, _) =>
            {
                var viewModel = dialogFrame.GetDataContext();
                dialogButtons.DataContext = viewModel;
                if (viewModel is IViewModelWithTitle titled)
                    SetBinding(TitleProperty, new Binding(nameof(IViewModelWithTitle.Title)) { Source = titled });
            };
        }

        public Frame GetDialogFrame()
        {
            return dialogFrame;
        }
    }
}

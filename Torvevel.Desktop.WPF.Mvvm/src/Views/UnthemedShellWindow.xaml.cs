/*
 * Plain Window version of the shell, built and wired like the themed shell: it takes the shell
 * view model as DataContext and hands its frame to the navigation service. Fullscreen is kept in
 * its own IsFullscreen property and applied by hand in SetFullscreen.
 */
using Torvevel.Desktop.WPF.Mvvm.Services;
using Torvevel.Desktop.WPF.Mvvm.ViewModels;
using System.Windows;

namespace Torvevel.Desktop.WPF.Mvvm.Views
{
    /// <summary>
    /// The shell window in the plain system look.
    /// </summary>
    public partial class UnthemedShellWindow : Window, IShellWindow
    {
        private readonly DefaultShellWindowViewModel _viewModel;

        public UnthemedShellWindow(DefaultShellWindowViewModel viewModel, INavigationService navigationService)
        {
            InitializeComponent();
            DataContext = _viewModel = viewModel;
            // The frame is handed to the navigation service during construction, before the window
            // is shown.
            navigationService.Initialize(GetNavigationFrame());
        }

        public bool IsFullscreen { get; private set; }

        public bool MinimizeOnClose { get; set; }

        public System.Windows.Controls.Frame GetNavigationFrame()
        {
            return shellFrame;
        }

        public void ShowWindow()
        {
            Show();
        }

        public void CloseWindow()
        {
            Close();
        }

        public void SetFullscreen(bool fullscreen)
        {
            // Entering fullscreen removes the border and resizing and then maximizes.
            // SetFullscreen(false) always sets Normal state, so a window that was maximized before
            // going fullscreen comes back unmaximized.
            IsFullscreen = fullscreen;
            WindowStyle = fullscreen ? WindowStyle.None : WindowStyle.SingleBorderWindow;
            ResizeMode = fullscreen ? ResizeMode.NoResize : ResizeMode.CanResize;
            WindowState = fullscreen ? WindowState.Maximized : WindowState.Normal;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            _viewModel.LoadedCommand.Execute(null);
        }

        private void Window_Unloaded(object sender, RoutedEventArgs e)
        {
            _viewModel.UnloadedCommand.Execute(null);
        }
    }
}

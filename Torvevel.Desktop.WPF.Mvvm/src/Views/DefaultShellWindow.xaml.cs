/*
 * Themed shell window whose fullscreen state is HiTechWindow's Fullscreen property; its
 * IShellWindow members are thin wrappers around the window. On construction it takes the shell
 * view model as DataContext and hands its frame to the navigation service, so navigation works
 * before the window is shown. Window_Loaded and Window_Unloaded run the view model's commands.
 */
using Torvevel.Desktop.WPF.Controls;
using Torvevel.Desktop.WPF.Mvvm.Services;
using Torvevel.Desktop.WPF.Mvvm.ViewModels;
using System.Windows;

namespace Torvevel.Desktop.WPF.Mvvm.Views
{
    /// <summary>
    /// The launch window of the programs: menus, page frame, back button and status bar.
    /// </summary>
    public partial class DefaultShellWindow : HiTechWindow, IShellWindow
    {
        private readonly DefaultShellWindowViewModel _viewModel;

        public DefaultShellWindow(DefaultShellWindowViewModel viewModel, INavigationService navigationService)
        {
            InitializeComponent();
            // Also kept as a typed field, because the Loaded and Unloaded handlers need the view
            // model's commands.
            DataContext = _viewModel = viewModel;
            navigationService.Initialize(GetNavigationFrame());
        }

        public bool IsFullscreen => Fullscreen;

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
            // Setting the dependency property fires HiTechWindow's change callback, which switches
            // style, resize mode and window state.
            Fullscreen = fullscreen;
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

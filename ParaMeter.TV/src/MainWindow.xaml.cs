/*
 * Main display window: it builds its view model from the injected API client and gives it the
 * window's frame, then on load shows the first slide, refreshes the weather and switches to
 * borderless fullscreen.
 */
using Torvevel.ParaMeter.API.Clients;
using ParaMeter.TV.ViewModels;
using System.Windows;

namespace ParaMeter.TV;

/// <summary>
/// Interaction logic for MainWindow.xaml
/// </summary>
public partial class MainWindow : Window
{
    private MainWindowViewModel _viewModel;
    private bool _isFullscreen = false;

    public bool IsFullscreen { get => _isFullscreen; }
    
    public MainWindow(IParaMeterClient paraMeterClient)
    {
        InitializeComponent();
        DataContext = _viewModel = new(paraMeterClient);
        // Assigned in the constructor, so the frame is set before Window_Loaded awaits NextSlide.
        _viewModel.ViewFrame = MainFrame;
    }
    
    private async void Window_Loaded(object sender, RoutedEventArgs e)
    {
        await _viewModel.NextSlide();
        await _viewModel.Weather.Refresh();

        // Reached only after both awaits finish; if either throws, the window stays in normal
        // mode.
        SetFullscreen(true);
    }

    public void SetFullscreen(bool fullscreen)
    {
        _isFullscreen = fullscreen;

        if (fullscreen)
        {
            // Removing the border before maximizing lets the maximized window fill the whole
            // screen.
            WindowStyle = WindowStyle.None;
            ResizeMode = ResizeMode.NoResize;
            WindowState = WindowState.Maximized;
        }
        else
        {
            WindowState = WindowState.Normal;
            WindowStyle = WindowStyle.SingleBorderWindow;
            ResizeMode = ResizeMode.CanResize;
        }
    }
}

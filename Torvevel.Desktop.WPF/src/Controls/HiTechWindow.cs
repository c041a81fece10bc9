/*
 * Window base class that takes its default style keyed by its own type and adds a Fullscreen
 * dependency property. That property's change callback switches the window between a borderless,
 * non-resizable maximized state and a normal, bordered, resizable one.
 */
using System.Windows;

namespace Torvevel.Desktop.WPF.Controls;

/// <summary>
/// The themed window of the programs (default style in Themes/Generic.xaml), which can fill the
/// screen without a border.
/// </summary>
public class HiTechWindow : Window
{
    static HiTechWindow()
    {
        // Without this override the window would keep the plain Window style instead of the one
        // keyed to HiTechWindow.
        DefaultStyleKeyProperty.OverrideMetadata(typeof(HiTechWindow), new FrameworkPropertyMetadata(typeof(HiTechWindow)));
    }

    public static readonly DependencyProperty FullscreenProperty =
        DependencyProperty.Register(nameof(Fullscreen), typeof(bool), typeof(HiTechWindow),
            new PropertyMetadata(false, OnFullscreenChanged));

    public bool Fullscreen
    {
        get => (bool)GetValue(FullscreenProperty);
        set => SetValue(FullscreenProperty, value);
    }

    /// <summary>
    /// WPF calls this only when the effective value changes, so setting the same value twice does
    /// nothing.
    /// </summary>
    private static void OnFullscreenChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        var window = (HiTechWindow)d;
        if ((bool)e.NewValue)
        {
            window.WindowStyle = WindowStyle.None;
            window.ResizeMode = ResizeMode.NoResize;
            window.WindowState = WindowState.Maximized;
        }
        else
        {
            // Leaving fullscreen restores Normal state first, then the border and resizing.
            window.WindowState = WindowState.Normal;
            window.WindowStyle = WindowStyle.SingleBorderWindow;
            window.ResizeMode = ResizeMode.CanResize;
        }
    }
}

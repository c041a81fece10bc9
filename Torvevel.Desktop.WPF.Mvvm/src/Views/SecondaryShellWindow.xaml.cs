/*
 * Adapts the window to the shell interfaces. Callers get its navigation frame, show or close it,
 * and read or set full-screen mode, which maps onto the base window's Fullscreen property.
 */
using Torvevel.Desktop.Hosting;
using Torvevel.Desktop.WPF.Controls;

namespace Torvevel.Desktop.WPF.Mvvm.Views
{
    /// <summary>
    /// Interaction logic for SecondaryShellWindow.xaml
    /// </summary>
    public partial class SecondaryShellWindow : HiTechWindow, IShellWindow, IFullscreenableWindow, IMinimizeOnCloseWindow
    {
        public SecondaryShellWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A read-only view of the base Fullscreen state; callers change it through SetFullscreen.
        /// </summary>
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
            Fullscreen = fullscreen;
        }
    }
}

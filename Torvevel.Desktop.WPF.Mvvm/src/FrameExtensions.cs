using System.Windows;
using System.Windows.Controls;

namespace Torvevel.Desktop.WPF.Mvvm
{
    public static class FrameExtensions
    {
        /// <summary>
        /// The DataContext of the page the frame shows, or null.
        /// </summary>
        public static object? GetDataContext(this Frame frame)
        {
            return (frame.Content as FrameworkElement)?.DataContext;
        }

        /// <summary>
        /// Removes every back entry from the frame's history.
        /// </summary>
        public static void CleanNavigation(this Frame frame)
        {
            while (frame.CanGoBack)
                frame.RemoveBackEntry();
        }
    }
}

/*
 * Returns what GetDataContext reports for a Frame that is the window's content, and null for any
 * other content.
 */
using System.Windows;
using System.Windows.Controls;

namespace Torvevel.Desktop.WPF.Mvvm
{
    public static class WindowExtensions
    {
        public static object GetDataContext(this Window window)
        {
            if (window.Content is Frame frame)
                return frame.GetDataContext();

            return null;
        }
    }
}

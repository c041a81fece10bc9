/*
 * Lets a dialog window hand out the Frame in which its content is hosted.
 */
using System.Windows.Controls;

namespace Torvevel.Desktop.WPF.Mvvm.Views;

public interface IShellDialogWindow
{
    Frame GetDialogFrame();
}

/*
 * Adds members that bind the navigation service to a WPF Frame and detach it again.
 */
using System.Windows.Controls;

namespace Torvevel.Desktop.WPF.Mvvm.Services;

public partial interface INavigationService
{
    void Initialize(Frame shellFrame);
    void UnsubscribeNavigation();
}

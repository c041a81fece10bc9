/*
 * Tray control whose data context is a TrayUiViewModel resolved from
 * Program.StaticServiceProvider.
 */
using Microsoft.Extensions.DependencyInjection;

using Torvevel.Launcher.ViewModels;

using System.Windows.Controls;

namespace Torvevel.Launcher.Views;
/// <summary>
/// Interaction logic for TrayUi.xaml
/// </summary>
public partial class TrayUi : UserControl
{
    public TrayUi()
    {
        InitializeComponent();
        // GetService returns null if unregistered, leaving no data context.
        DataContext = Program.StaticServiceProvider.GetService<TrayUiViewModel>();
    }

}

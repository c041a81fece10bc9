/*
 * Hosts the tablet settings page and binds it to the view model passed to its constructor, as
 * registered in AddCommonPages.
 */
using BelmeMex.Framework.ViewModels;
using System.Windows.Controls;

namespace BelmeMex.Framework.Views
{
    /// <summary>
    /// Interaction logic for TabletSettingsPage.xaml
    /// </summary>
    public partial class TabletSettingsPage : Page
    {
        public TabletSettingsPage(TabletSettingsPageViewModel viewModel)
        {
            InitializeComponent();

            DataContext = viewModel;
        }
    }
}

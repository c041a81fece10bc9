/*
 * Welcome page view whose data context is the view model passed to its constructor.
 */
using System.Windows.Controls;
using BelmeMex.HandBuild.ViewModels;

namespace BelmeMex.HandBuild.Views;

public partial class WelcomePage : Page
{
    public WelcomePage(WelcomePageViewModel viewModel)
    {
        InitializeComponent();
        DataContext = viewModel;
    }
}

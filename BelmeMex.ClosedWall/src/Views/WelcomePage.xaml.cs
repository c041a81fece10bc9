using System.Windows.Controls;
using BelmeMex.ClosedWall.ViewModels;

namespace BelmeMex.ClosedWall.Views;

public partial class WelcomePage : Page
{
    public WelcomePage(WelcomePageViewModel viewModel)
    {
        InitializeComponent();
        // Bindings throughout this page resolve against the view model set here.
        DataContext = viewModel;
        // The view model's Loaded command is run from here (no XAML behaviours).
        Loaded += (_, _) => viewModel.LoadedCommand.Execute(null);
    }
}

/*
 * Binds the page to the injected view model and relays its Loaded and Unloaded events to that view
 * model's commands.
 */
using BelmeMex.Subcomponents.ViewModels;
using System.Windows;
using System.Windows.Controls;

namespace BelmeMex.Subcomponents.Views;

public partial class MainPage : Page
{
	private MainViewModel _viewModel;
	public MainPage(MainViewModel viewModel)
	{
		InitializeComponent();
		DataContext = _viewModel = viewModel;
	}

	private void Page_Loaded(object sender, RoutedEventArgs e)
	{
		// The command runs with a null parameter.
		_viewModel.LoadedCommand.Execute(null);
	}

	private void Page_Unloaded(object sender, RoutedEventArgs e)
	{
		_viewModel.UnloadedCommand.Execute(null);
	}
}

/*
 * Weather slide page. It binds to the model passed in, set as DataContext after the XAML loads.
 */
using System.Windows.Controls;
using ParaMeter.TV.ViewModels;

namespace ParaMeter.TV.Views;

/// <summary>
/// Interaction logic for WeatherSlide.xaml
/// </summary>
public partial class WeatherSlide : Page
{
    public WeatherSlide(object viewModel)
    {
        this.InitializeComponent();
        DataContext = viewModel;
    }
}

/*
 * Slide page for one extra image slide. The view model is set as DataContext before the XAML
 * loads.
 */
using System.Windows.Controls;
using Torvevel.ParaMeter.API.Models;
using ParaMeter.TV.ViewModels;

namespace ParaMeter.TV.Views;

/// <summary>
/// Interaction logic for ImageSlide.xaml
/// </summary>
public partial class ImageSlide : Page
{
    public ImageSlide(ImageSlideViewModel viewModel)
    {
        DataContext = viewModel;
        InitializeComponent();
    }
}

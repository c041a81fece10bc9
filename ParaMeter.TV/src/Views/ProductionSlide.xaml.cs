/*
 * Slide page for production figures. It binds to whatever model the constructor receives, set as
 * DataContext after the XAML loads.
 */
using System.Windows;
using System.Windows.Controls;
using Torvevel.ParaMeter.Common;
using ParaMeter.TV.ViewModels;

namespace ParaMeter.TV.Views
{
    /// <summary>
    /// Interaction logic for ProductionSlide.xaml
    /// </summary>
    public partial class ProductionSlide : Page
    {
        public ProductionSlide(object viewModel)
        {
            this.InitializeComponent();
            DataContext = viewModel;
        }
    }
}

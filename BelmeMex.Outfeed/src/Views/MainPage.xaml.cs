using Torvevel.Desktop.WPF.Mvvm.Services;
using BelmeMex.Outfeed.Models;
using BelmeMex.Outfeed.ViewModels;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Parsing;
using System.Windows;
using System.Windows.Controls;
using Torvevel.Desktop.WPF.Mvvm.Views;
using Torvevel.Desktop.WPF.Mvvm;

namespace BelmeMex.Outfeed.Views
{
    /// <summary>
    /// Interaction logic for MainPage.xaml
    /// </summary>
    public partial class MainPage : Page
    {
        /// <summary>
        /// The view model comes in through the page service registration in Program.
        /// </summary>
        public MainPage(MainPageViewModel viewModel)
        {
            // Set before InitializeComponent so bindings in the XAML find their source on first
            // load.
            DataContext = viewModel;
            InitializeComponent();
            Loaded += (_, _) => viewModel.LoadedCommand.Execute(null);
        }

        /// <summary>
        /// Each panel card loads its preview once it is shown.
        /// </summary>
        private void PanelCard_Loaded(object sender, RoutedEventArgs e)
        {
            if (((FrameworkElement)sender).DataContext is OutfeedPanelModel panel)
            {
                panel.LoadedCommand.Execute(null);
            }
        }

        /// <summary>
        /// The Current and Previous cards keep their visual tree when their panel changes, so a
        /// panel shown in a card that is already loaded loads its preview here.
        /// </summary>
        private void PanelCard_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (((FrameworkElement)sender).IsLoaded && e.NewValue is OutfeedPanelModel panel)
            {
                panel.LoadedCommand.Execute(null);
            }
        }
    }
}

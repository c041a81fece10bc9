using Torvevel.Desktop.WPF.Mvvm.Services;
using BelmeMex.Outfeed.ViewModels;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Graphics;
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
        }
    }
}

/*
 * Uses an error-handler view model as the window's data context. Setting DialogResult to true in
 * the click handler makes WPF close a window opened with ShowDialog and return true.
 */
using Torvevel.Desktop.WPF.Controls;
using Torvevel.Desktop.WPF.Mvvm.ViewModels;
using System.Windows;

namespace Torvevel.Desktop.WPF.Mvvm.Views
{
    /// <summary>
    /// Interaction logic for ErrorHandlerWindow.xaml
    /// </summary>
    public partial class ErrorHandlerWindow : HiTechWindow
    {
        public ErrorHandlerWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the XAML is loaded before the view model
        /// becomes the DataContext.
        /// </summary>
        public ErrorHandlerWindow(ErrorHandlerWindowViewModel model)
            : this()
        {
            DataContext = model;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}

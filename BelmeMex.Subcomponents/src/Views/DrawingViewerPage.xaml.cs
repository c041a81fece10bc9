/*
 * Page for DrawingViewerViewModel; the view model is injected through the constructor and set as
 * the DataContext for its bindings.
 */
using System.Windows.Controls;
using BelmeMex.Subcomponents.ViewModels;

namespace BelmeMex.Subcomponents.Views
{
    public partial class DrawingViewerPage : Page
    {
        public DrawingViewerPage(DrawingViewerViewModel viewModel)
        {
            InitializeComponent();

            DataContext = viewModel;
        }
    }
}

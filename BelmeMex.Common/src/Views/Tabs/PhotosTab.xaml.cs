/*
 * View for the photos tab. Its view model becomes DataContext through the base class, which starts
 * loading on the first layout with a nonzero size.
 */
using System.Windows;
using System.Windows.Controls;

namespace BelmeMex.Common.Views.Tabs;

/// <summary>
/// Interaction logic for PhotosTab.xaml
/// </summary>
public partial class PhotosTab : BaseTabContentControl
{
    public PhotosTab(ViewModels.Tabs.PhotosTabViewModel viewModel) : base(viewModel)
    {
        InitializeComponent();
    }

    private void Image_ImageFailed(object sender, ExceptionRoutedEventArgs e)
    {
        
    }
}

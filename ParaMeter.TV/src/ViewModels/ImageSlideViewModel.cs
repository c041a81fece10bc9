/*
 * Downloads the attachment of one extra TV slide and decodes it into the ImageSource shown by the
 * image slide page. MainWindowViewModel refreshes it just before the slide appears.
 */
using System.Windows.Media;
using System.Windows.Media.Imaging;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Torvevel.ParaMeter.API.Clients;
using Torvevel.ParaMeter.API.Models;
using Torvevel.ParaMeter.API.Models.KPIs;

namespace ParaMeter.TV.ViewModels;

public partial class ImageSlideViewModel(TvSlideModel slide, IParaMeterClient client) : ObservableObject, IRefreshable
{
    [RelayCommand]
    public async Task Refresh()
    {
        var contents = await client.GetExtraSlideAttachment(Slide.Id);
        // An error response holds no image; the failed refresh leaves this slide out of the turn.
        contents.EnsureSuccessStatusCode();
        // OnLoad reads the whole stream during Create, so the bitmap does not depend on the
        // response stream afterwards.
        ImageContents = BitmapFrame.Create(contents.Content.ReadAsStream(), BitmapCreateOptions.None, BitmapCacheOption.OnLoad);
    }
    [ObservableProperty] private TvSlideModel _slide = slide;
    [ObservableProperty] private ImageSource _imageContents;
}

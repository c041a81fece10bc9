/*
 * Downloads one unit photo, found by unit id and photo file name, and exposes it as a frozen
 * bitmap for binding. If the server answers with a non-success status, Failed is set and Image
 * stays null.
 */
using Torvevel.ParaMeter.API.Models.Units;
using Torvevel.ParaMeter.HMI.API.Clients;
using CommunityToolkit.Mvvm.ComponentModel;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Media.Imaging;

namespace BelmeMex.Common.ViewModels.Tabs
{
    /// <summary>
    /// One photo of a unit, loaded from the server when LoadImage runs.
    /// </summary>
    public partial class PhotoTabPhoto : ObservableObject
    {
        private readonly IParaMeterHmiClient _client;
        private readonly string _unitId;

        public PhotoFileModel Photo { get; }

        [ObservableProperty]
        private BitmapImage? _image;

        [ObservableProperty]
        private bool _failed;

        public PhotoTabPhoto(IParaMeterHmiClient client, string unitId, PhotoFileModel photo)
        {
            _client = client;
            _unitId = unitId;
            Photo = photo;
        }

        public async Task LoadImage()
        {
            using var response = await _client.GetUnitPhoto(_unitId, Photo.FileName);
            if (!response.IsSuccessStatusCode)
            {
                Failed = true;
                return;
            }

            var image = new BitmapImage();
            image.BeginInit();
            // OnLoad decodes the whole stream during EndInit, so the bitmap no longer depends on
            // the memory stream, and the response is disposed when the method returns.
            image.CacheOption = BitmapCacheOption.OnLoad;
            image.StreamSource = new MemoryStream(await response.Content.ReadAsByteArrayAsync());
            image.EndInit();
            // Freezing makes the bitmap immutable and usable from other threads, so it can be
            // bound even if the method resumed off the UI thread.
            image.Freeze();
            Image = image;
        }
    }
}

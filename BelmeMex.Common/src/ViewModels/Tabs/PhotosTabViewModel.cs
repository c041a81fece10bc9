/*
 * Lists a unit's photos as PhotoTabPhoto items and loads their images. OnCreate fills the
 * collection from the UnitModel and sets NoPhotos, and OnLoadedAsync then loads every image.
 */
using Torvevel.ParaMeter.API.Models.Units;
using Torvevel.ParaMeter.HMI.API.Clients;
using CommunityToolkit.Mvvm.ComponentModel;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

namespace BelmeMex.Common.ViewModels.Tabs
{
    public partial class PhotosTabViewModel : ObservableObject, ITabAware
    {
        private readonly IParaMeterHmiClient _client;

        public ObservableCollection<PhotoTabPhoto> Photos { get; } = new();

        [ObservableProperty]
        private bool _noPhotos;

        public PhotosTabViewModel(IParaMeterHmiClient client)
        {
            _client = client;
        }

        public void OnCreate(object parameter)
        {
            // Cleared first so that a repeated OnCreate does not add the photos twice.
            Photos.Clear();

            if (parameter is UnitModel unitModel)
            {
                foreach (var photo in unitModel.Photos)
                {
                    Photos.Add(new PhotoTabPhoto(_client, unitModel.Id, photo));
                }

                NoPhotos = unitModel.Photos.Count == 0;
                return;
            }
            throw new Exception("Invalid model passed.");
        }

        public async Task OnLoadedAsync()
        {
            // All loads run concurrently and this waits for each one. An empty list completes at
            // once, and a failed load makes the awaited task throw.
            await Task.WhenAll(Photos.Select(x => x.LoadImage()));
        }
    }
}

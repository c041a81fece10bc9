/*
 * Shows a DXF design file in a DxfDesign viewport. OnCreate stores the file parameter, and the
 * viewport's Loaded event, wired in the constructor, downloads the file through the design file
 * service, reads it and draws its entities. OnLoadedAsync does no work, so loading depends on the
 * control's Loaded event, and OnCreate has to run before it fires.
 */
using Microsoft.Win32;
using BelmeMex.Framework.Models;
using BelmeMex.Framework.Services;
using Torvevel.ParaMeter.API.Models.Units;
using Torvevel.ParaMeter.HMI.API.Clients;
using System.Windows;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using System.Threading.Tasks;
using devDept.Eyeshot.Translators;
using BelmeMex.Common.Controls;

namespace BelmeMex.Common.ViewModels.Tabs
{
    public class DxfTabViewModel : ObservableObject, ITabAware
    {
        private readonly IDesignFileService _designFileService;
        private IFileParameter _parameter;

        public DxfDesign Design { get; } = new DxfDesign();

        public DxfTabViewModel(IDesignFileService designFileService)
        {
            _designFileService = designFileService;
            Design.Loaded += Design_Loaded;
        }

        private async void Design_Loaded(object sender, RoutedEventArgs e)
        {
            var stream = await _designFileService.GetDesignFile(_parameter);
            if (stream != null)
            {
                using (stream)
                {
                    var readDxf = new ReadDXF(stream);
                    readDxf.DoWork();

                    // WPF can raise Loaded again when the control re-enters the visual tree, and
                    // clearing before AddTo keeps that repeat from drawing the entities twice.
                    Design.Clear();
                    readDxf.AddTo(Design, null);
                    Design.ZoomFit();
                    Design.Refresh();
                }
            }
        }

        /// <summary>
        /// A parameter of any other type is ignored, leaving the earlier value in place.
        /// </summary>
        public void OnCreate(object parameter)
        {
            if (parameter is IFileParameter fileParameter)
            {
                _parameter = fileParameter;
            }
        }

        public Task OnLoadedAsync()
        {
            return Task.CompletedTask;
        }
    }
}

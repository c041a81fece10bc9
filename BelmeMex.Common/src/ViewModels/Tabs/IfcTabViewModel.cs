/*
 * Shows an IFC building model in an IfcDesign control and reports load failures through bindable
 * flags. OnCreate stores the file parameter and builds a new control whose Loaded event calls
 * Refresh, so OnCreate must run before Refresh or DesignControl is null. Refresh is also exposed
 * as a command. It downloads the file, reads it into the control, and sets LoadingModelFailed and
 * LoadingFailedReason when the download returns nothing or reading throws.
 */
using Microsoft.Win32;
using BelmeMex.Common.Controls;
using BelmeMex.Framework.Models;
using BelmeMex.Framework.Services;
using Torvevel.ParaMeter.API.Models.Units;
using Torvevel.ParaMeter.HMI.API.Clients;
using System.Windows;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using System;
using System.Threading.Tasks;
using devDept.Eyeshot.Translators;

namespace BelmeMex.Common.ViewModels.Tabs
{
    public partial class IfcTabViewModel : ObservableObject, ITabAware
    {
        private readonly IDesignFileService _designFileService;
        private IFileParameter _parameter;

        [ObservableProperty]
        private IfcDesign _designControl;
        [ObservableProperty]
        private bool _loadingModelFailed;
        [ObservableProperty]
        private string _loadingFailedReason = string.Empty;

        public IfcTabViewModel(IDesignFileService designFileService)
        {
            _designFileService = designFileService;
        }

        [RelayCommand]
        public async Task Refresh()
        {
            DesignControl.SetCommonProperties(true);
            DesignControl.SetToolbar();
            // Cleared on every run so that a retry which succeeds hides the earlier error.
            LoadingModelFailed = false;
            var stream = await _designFileService.GetDesignFile(_parameter);
            if (stream != null)
            {
                using (stream)
                {
                    try
                    {
                        DesignControl.Clear();
                        var readIfc = new ReadIFC(stream, 0);
                        // Read here, as the DWG and DXF tabs do, so the stream is still open and a
                        // reading failure is caught below.
                        readIfc.DoWork();
                        readIfc.AddTo(DesignControl);
                        DesignControl.ZoomFit();
                    }
                    catch (Exception ex)
                    {
                        LoadingModelFailed = true;
                        // The reason carries the stack trace as well as the message, split across
                        // two lines.
                        LoadingFailedReason = ex.Message + "\n" + ex.StackTrace;
                    }
                }
            }
            else
            {
                LoadingModelFailed = true;
                LoadingFailedReason = "Could not download design file.";
            }
        }

        /// <summary>
        /// Any parameter type is accepted; a non-file parameter leaves _parameter unchanged but
        /// still gets a new control.
        /// </summary>
        public void OnCreate(object parameter)
        {
            if (parameter is IFileParameter fileParameter)
            {
                _parameter = fileParameter;
            }

            DesignControl = new IfcDesign();
            DesignControl.Loaded += DesignControl_Loaded;
        }

        private async void DesignControl_Loaded(object sender, RoutedEventArgs e)
        {
            await Refresh();
        }

        /// <summary>
        /// Does nothing, because loading starts from the control's Loaded event instead.
        /// </summary>
        public async Task OnLoadedAsync()
        {
        }
    }
}

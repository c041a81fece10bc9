/*
 * View model for a tab that shows a CDT design file. OnCreate stores the file parameter. When the
 * CdtDesign control raises Loaded, the control is configured and Refresh fetches the stream
 * through IDesignFileService, parses it and assigns it to the control. Two bound flags switch
 * named layers on or off and redraw, while State reports loading or errors.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Torvevel.Desktop.WPF.Models;
using BelmeMex.Framework.Models;
using BelmeMex.Framework.Services;
using System;
using System.Threading.Tasks;
using Obnevex.LibCDT.WPF.Models;
using Obnevex.LibCDT;
using System.Windows;

namespace BelmeMex.Common.ViewModels.Tabs;

public partial class CdtTabViewModel : ObservableObject, ITabAware
{
    private readonly IDesignFileService _designFileService;
    private IFileParameter? _parameter;

    /// <summary>
    /// This must run before Refresh. Any parameter that is not an IFileParameter, including null,
    /// throws.
    /// </summary>
    public void OnCreate(object? parameter)
    {
        if(parameter is IFileParameter p)
        {
            _parameter = p;
        }
        else
        {
            throw new ArgumentException("File parameter was invalid", nameof(parameter));
        }
    }
    public CdtFileDesign CdtDesign { get; } = new CdtFileDesign();
    public StateModel State { get; } = new StateModel();

    [ObservableProperty]
    private bool _showNailLines = true;

    [ObservableProperty]
    private bool _showBoardLayers = true;

    /// <summary>
    /// Both the nail line and nail layers follow this one flag. Layers are looked up by name, so
    /// the design must contain layers with these names. Invalidate makes the control redraw with
    /// the new visibility.
    /// </summary>
    partial void OnShowNailLinesChanged(bool oldValue, bool newValue)
    {
        CdtDesign.Layers["NailLines"].Visible = newValue;
        CdtDesign.Layers["Nails"].Visible = newValue;
        CdtDesign.Invalidate();
    }

    partial void OnShowBoardLayersChanged(bool oldValue, bool newValue)
    {
        var outerBoardLayer = CdtDesign.Layers["OuterBoards"];

        outerBoardLayer.Visible = newValue;

        CdtDesign.Invalidate();
    }

    public CdtTabViewModel(IDesignFileService designFileService)
    {
        _designFileService = designFileService;
        this.CdtDesign.Loaded += CdtDesign_Loaded;
    }

    /// <summary>
    /// Appearance and toolbar are set before the first load, so the parsed file is shown with these
    /// settings.
    /// </summary>
    private async void CdtDesign_Loaded(object sender, RoutedEventArgs e)
    {

        this.CdtDesign.SetCommonProperties(false);
        this.CdtDesign.SetDefaultModelAppearance();
        this.CdtDesign.SetToolbar();


        await Refresh();
    }

    [RelayCommand]
    public async Task Refresh()
    {
        // Without a parameter, an error is shown instead of fetching anything.
        if (_parameter == null)
        {
            State.SetError("No design file passed into tab or tab does not have information set.");
            return;
        }

        State.Loading = true;

        var fileStream = await _designFileService.GetDesignFile(_parameter);

        if (fileStream != null)
        {
            // The stream is disposed once parsing is done and the file is assigned to the design.
            using (fileStream)
            {
                CDTFile cdtFile = CDTFile.Parse(fileStream, true);

                this.CdtDesign.File = cdtFile;

                State.Loading = false;
            }
        }
        else
        {
            // A null stream from the service is reported as a load error.
            State.SetError("Error loading model.");
        }

    }

    public Task OnLoadedAsync()
    {
        return Task.CompletedTask;
    }
}

/*
 * View model for a tab that shows a DWG drawing. When its DxfDesign control raises Loaded, the
 * file named by the parameter from OnCreate is fetched and read with ReadDWG. It is then added to
 * the cleared design and zoomed to fit.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Torvevel.Desktop.WPF.Models;
using BelmeMex.Common.Controls;
using BelmeMex.Framework.Models;
using BelmeMex.Framework.Services;
using System;
using System.Threading.Tasks;
using System.Windows;
using UnitsNet.Units;
using devDept.Eyeshot.Translators;

namespace BelmeMex.Common.ViewModels.Tabs;

public class DwgTabViewModel : ObservableObject, ITabAware
{
    private readonly IDesignFileService _designFileService;
    private IFileParameter? _parameter;

    public DxfDesign Design { get; } = new DxfDesign();

    public DwgTabViewModel(IDesignFileService designFileService)
    {
        _designFileService = designFileService;
        this.Design.Loaded += Design_Loaded;
    }

    /// <summary>
    /// This runs on every Loaded event, so each time it fires the design is cleared and reloaded
    /// from the service. A null stream leaves the design as it was.
    /// </summary>
    private async void Design_Loaded(object sender, RoutedEventArgs e)
    {
        var fileStream = await _designFileService.GetDesignFile(_parameter);

        if (fileStream != null)
        {
            using (fileStream)
            {
                var read = new ReadDWG(fileStream, null, false, true);
                read.DoWork();

                Design.Clear();
                read.AddTo(Design);
                Design.ZoomFit();
                Design.Refresh();
            }
        }
    }

    /// <summary>
    /// A parameter of the wrong type is ignored without error, leaving any earlier parameter in
    /// place.
    /// </summary>
    public void OnCreate(object? parameter)
    {
        if (parameter is IFileParameter p)
        {
            _parameter = p;
        }
    }

    public Task OnLoadedAsync()
    {
        return Task.CompletedTask;
    }
}

/*
 * Wraps a UnitModel as an observable panel whose read-only properties are all computed from it.
 * Replacing Model raises change notifications for every projection, so bindings refresh together.
 */
using System.Collections.Generic;
using CommunityToolkit.Mvvm.ComponentModel;
using Torvevel.ParaMeter.API.Models.Units;

namespace BelmeMex.HandBuild.Models;

public partial class HandBuildPanelModel : ObservableObject
{
    /// <summary>
    /// The generated Model setter notifies each listed name; a new projection needs its own
    /// attribute here or its bindings go stale.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(Built))]
    [NotifyPropertyChangedFor(nameof(Id))]
    [NotifyPropertyChangedFor(nameof(ProjectId))]
    [NotifyPropertyChangedFor(nameof(ProjectName))]
    [NotifyPropertyChangedFor(nameof(Name))]
    [NotifyPropertyChangedFor(nameof(Length))]
    [NotifyPropertyChangedFor(nameof(Height))]
    [NotifyPropertyChangedFor(nameof(Thickness))]
    [NotifyPropertyChangedFor(nameof(BundleName))]
    [NotifyPropertyChangedFor(nameof(BundleOrder))]
    [NotifyPropertyChangedFor(nameof(DesignFiles))]
    private UnitModel _model;

    public string Id => Model.Id;
    public string ProjectId => Model.ProjectId;
    public string ProjectName => Model.ProjectName;
    public string Name => Model.Name;
    /// <summary>
    /// GetValueOrDefault gives the default dimensions instead of failing when none are set.
    /// </summary>
    public long Length => Model.Dimensions.GetValueOrDefault().Length;
    public long Height => Model.Dimensions.GetValueOrDefault().Height;
    public long Thickness => Model.Dimensions.GetValueOrDefault().Thickness;
    public string BundleName => Model.BundleName;
    /// <summary>
    /// One-based for display: a stored BundleOrder of 0 shows as 1.
    /// </summary>
    public int BundleOrder => Model.BundleOrder + 1;
    public List<DesignFileModel> DesignFiles => Model.DesignFiles;
    /// <summary>
    /// Built depends only on whether a completion timestamp exists.
    /// </summary>
    public bool Built => Model.CompletionTimestamp != null;

    public HandBuildPanelModel(UnitModel model)
    {
        // Assigns the field directly, so no change notifications fire during construction.
        _model = model;
    }
}

/*
 * Abstract observable base for panel models; subclasses must supply an identifier and their design
 * files.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using ProductionDashboard.API.Core.Models;
using System.Collections.Generic;

namespace BelmeMex.ClosedWall.Models;
/// <summary>
/// ObservableObject lets derived panels raise property-change notifications for data binding.
/// </summary>
public abstract class BasePanelModel : ObservableObject
{
    public abstract string Id { get; }
    public abstract IEnumerable<DesignFileInfo> DesignFiles { get; }
}

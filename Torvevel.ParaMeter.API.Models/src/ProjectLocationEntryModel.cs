/*
 * Describes a project location entry: it adds project and building IDs and names to the base
 * location model, and the constructor sets Type to Project.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using Torvevel.ParaMeter.Common;

namespace Torvevel.ParaMeter.API.Models;

public class ProjectLocationEntryModel : LocationEntryModel
{
    #region ProjectId

    public string ProjectId { get; set; }

    #endregion ProjectId

    #region BuildingId

    public string BuildingId { get; set; }

    #endregion BuildingId

    #region ProjectName

    public TorvevelBuildingIdentifier ProjectName { get; set; }

    #endregion ProjectName

    #region BuildingName

    public TorvevelBuildingIdentifier BuildingName { get; set; }

    #endregion BuildingName

    /// <summary>
    /// Setting Type here means callers don't have to assign it after construction.
    /// </summary>
    public ProjectLocationEntryModel()
    {
        Type = LocationType.Project;
    }
    /// <summary>
    /// Returns a fixed label rather than the project's name or ID.
    /// </summary>
    public override string ToString()
    {
        return "Project";
    }
}

using System.Collections.Generic;

namespace Torvevel.ParaMeter.API.Models.Units;
/// <summary>
/// Events starts as an empty list, so a new instance never has null Events unless a caller assigns
/// null; Id and Name start null.
/// </summary>
public class ComponentModel {

    #region Properties & Attributes

    /// <summary>
    /// Unique identifier
    /// </summary>
    public string Id { get; set; }

    /// <summary>
    /// Name of the component
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// List of events associated with the component
    /// </summary>
    public List<BaseEventModel> Events { get; set; } = new(); 

    #endregion
}

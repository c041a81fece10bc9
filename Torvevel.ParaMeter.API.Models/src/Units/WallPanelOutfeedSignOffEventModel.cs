namespace Torvevel.ParaMeter.API.Models.Units;

/// <summary>
/// The outfeed checklist recorded with a wall panel's sign-off; null means the check was not answered.
/// </summary>
public class WallPanelOutfeedSignOffEventModel : BaseEventModel
{
    public bool? MeasurementsCorrect { get; set; }
    public bool? NailsCorrect { get; set; }
    public bool? NailingCorrect { get; set; }
    public bool? CavitiesInsulated { get; set; }
    public bool? Square { get; set; }
    public bool? CrownsInward { get; set; }
    public bool? MachineSheathingCorrect { get; set; }
    public bool? SheathingCompleted { get; set; }
    public string? OperatorId { get; set; }
}

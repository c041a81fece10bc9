/*
 * Mutable record pairing a unit ID with a component UID, compared by value.
 */
namespace BelmeMex.Subcomponents.Services.ProjectTracking;

public record UndoItem
{
    /// <summary>
    /// Both properties start null at runtime until a caller assigns them.
    /// </summary>
    public string UnitId { get; set; } = null!;
    public string ComponentUid { get; set; } = null!;
}

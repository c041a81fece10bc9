namespace Torvevel.ParaMeter.API.Models.Material;

/// <summary>
/// A material from the inventory system; requests and returns name it by the text form of
/// FishbowlId.
/// </summary>
public class MaterialModel
{
    public int FishbowlId { get; set; }
    public string PartDescription { get; set; }
}

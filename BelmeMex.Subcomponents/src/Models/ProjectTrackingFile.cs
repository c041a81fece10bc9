/*
 * Completed components are kept as strings, and the list starts empty rather than null.
 */
namespace BelmeMex.Subcomponents.Models;

public class ProjectTrackingFile
{
    public List<string> CompletedComponents { get; set; } = new();
}

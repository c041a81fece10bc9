/*
 * Holds a project's name and its items, each with a completion state.
 */
namespace BelmeMex.Subcomponents.Models;

public class Project
{
    public string? Name { get; set; }
    public List<ProjectItem>? Items { get; set; }
}

public class ProjectItem
{
    string? Name { get; set; }
    public CompletionState State { get; set; }
}

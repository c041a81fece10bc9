using System.Text.RegularExpressions;

namespace Torvevel.ParaMeter.Common;

public static partial class ProjectNameHelper
{
    /// <summary>
    /// Get the project number from a project name
    /// </summary>
    public static string? GetProjectNumber(string projectName, bool includeBuildingNumber = true)
    {
        // The match is unanchored, so the pattern may start anywhere in the name; it needs a
        // space, hyphen, space and at least one more character after the number, or null is
        // returned.
        var match = ProjectNameRegex().Match(projectName);
        if (!match.Success) return null;

        if (includeBuildingNumber)
            return match.Groups[1].Value; // project-number and building-number (P123.01)

        var jobNumber = match.Groups[1].Value; //  project-number and building-number (P123.01)
        var pad = match.Groups[2].Value.Length; // count of extension-number length

        // Slicing by the suffix length drops the dot with it, so "P123.01" gives "P123" (pad 3
        // counts the dot); with no suffix pad is 0 and the whole group is kept.
        return jobNumber[..^pad]; // cut the tail matches with the length of extension number (P123)
    }

    [GeneratedRegex(@"(P\d{1,5}(\.[\dA-Z]{1,3})?) (\-) (.+)")]
    private static partial Regex ProjectNameRegex();
}

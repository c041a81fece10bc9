/*
 * Holds an update check result; UpdateAvailable starts false, while Version and UpdateNotes may
 * stay null.
 */
using NuGet.Versioning;

namespace Torvevel.Desktop.Updates;

public class UpdateInformation
{
    public SemanticVersion? Version { get; set; }
    public bool UpdateAvailable { get; set; } = false;
    public string? UpdateNotes { get; set; }
}

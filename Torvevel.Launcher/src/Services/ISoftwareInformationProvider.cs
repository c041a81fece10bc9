using Torvevel.Launcher.Models;
using Torvevel.ParaMeter.Common;

namespace Torvevel.Launcher.Services;

public interface ISoftwareInformationProvider
{
    /// <summary>
    /// Returns the location record for the given HmiSoftware value.
    /// </summary>
    SoftwareInformation GetSoftwareInfoFor(HmiSoftware software);
}

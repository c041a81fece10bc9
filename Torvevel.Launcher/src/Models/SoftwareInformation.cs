/*
 * Describes one installable application: where it lives locally, its folder on the update server,
 * and its package name.
 */
using System.Text.Json;

namespace Torvevel.Launcher.Models;

public partial record SoftwareInformation
{
    public SoftwareInformation(string localFolder, string updateServerFolder, string appName)
    {
        LocalFolder = localFolder;
        UpdateServerFolder = updateServerFolder;
        AppName = appName;
    }

    public string LocalFolder { get; set; }
    public string UpdateServerFolder { get; set; }
    public string AppName { get; set; }
}

/*
 * Holds the installation root folder, bound from configuration options.
 */
using System.Text.Json;

namespace Torvevel.Launcher.Models;

public class InstallationConfiguration
{
    public string BaseInstallFolder { get; set; }
}

/*
 * Maps each HMI application to its local install folder, update-server folder and package name.
 * The constructor fills in a default root folder when none is configured, then builds the table
 * under <root>\apps. Lookups read that table.
 */
using Microsoft.Extensions.Options;
using Torvevel.Launcher.Models;
using Torvevel.ParaMeter.Common;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace Torvevel.Launcher.Services;

public class SoftwareInformationProvider : ISoftwareInformationProvider
{
    /// <summary>
    /// Static, so every construction replaces the table for all instances.
    /// </summary>
    private static Dictionary<HmiSoftware, SoftwareInformation>? _software;
    private readonly InstallationConfiguration _config;

    public SoftwareInformationProvider(IOptions<InstallationConfiguration> options)
    {
        _config = options.Value;
        // An empty or missing root is replaced by writing the default into the configuration
        // object itself.
        if(string.IsNullOrEmpty(_config.BaseInstallFolder))
            _config.BaseInstallFolder = @"C:\Torvevel\";
        // With the default root, Truss maps to C:\Torvevel\apps\truss with server folder "truss";
        // Auxiliary uses the short name "aux" for both folders.
        _software = new Dictionary<HmiSoftware, SoftwareInformation>()
        {
            {HmiSoftware.Subcomponents, new SoftwareInformation(Path.Combine(_config.BaseInstallFolder, "apps", "subcomponent"), "subcomponent", "BelmeMex.Subcomponents") },
            {HmiSoftware.ClosedWall, new SoftwareInformation(Path.Combine(_config.BaseInstallFolder, "apps", "closedwall"), "closedwall", "BelmeMex.ClosedWall") },
            {HmiSoftware.HandBuild, new SoftwareInformation(Path.Combine(_config.BaseInstallFolder, "apps", "handbuild"), "handbuild", "BelmeMex.HandBuild") },
            {HmiSoftware.Outfeed, new SoftwareInformation(Path.Combine(_config.BaseInstallFolder, "apps", "outfeed"), "outfeed", "BelmeMex.Outfeed") },
            {HmiSoftware.Truss, new SoftwareInformation(Path.Combine(_config.BaseInstallFolder, "apps", "truss"), "truss", "BelmeMex.Truss") },
            {HmiSoftware.Site, new SoftwareInformation(Path.Combine(_config.BaseInstallFolder, "apps", "site"), "site", "BelmeMex.Site") },
            {HmiSoftware.Logistics, new SoftwareInformation(Path.Combine(_config.BaseInstallFolder, "apps", "logistics"), "logistics", "BelmeMex.Logistics") },
            {HmiSoftware.Auxiliary, new SoftwareInformation(Path.Combine(_config.BaseInstallFolder, "apps", "aux"), "aux", "BelmeMex.Auxiliary") },
        };
    }

    /// <summary>
    /// An enum value missing from the table throws KeyNotFoundException.
    /// </summary>
    public SoftwareInformation GetSoftwareInfoFor(HmiSoftware software)
        => _software![software];
}

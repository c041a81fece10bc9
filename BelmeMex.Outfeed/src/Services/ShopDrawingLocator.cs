/*
 * Finds a panel's shop-drawing PDF by scanning the project folders on the configured Randek share.
 * A folder qualifies if its name parses as a building identifier and, when a project number is
 * given, that number matches. The folder must also have a CDT subfolder with a .cdt file whose
 * name contains the panel code as an underscore-separated segment. Codes are compared after
 * stripping non-alphanumerics and upper-casing. The first such folder with a PDF supplies the
 * result. Any exception is logged and yields null.
 */
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Torvevel.ParaMeter.Common;
using System;
using System.IO;
using System.Linq;

namespace BelmeMex.Outfeed.Services;

public interface IShopDrawingLocator
{
    string? FindShopDrawingPdf(string? projectNumber, string? panelName);
}

public class ShopDrawingLocator : IShopDrawingLocator
{
    private readonly IOptions<OutfeedAppConfig> _config;
    private readonly ILogger<ShopDrawingLocator> _logger;

    public ShopDrawingLocator(IOptions<OutfeedAppConfig> config, ILogger<ShopDrawingLocator> logger)
    {
        _config = config;
        _logger = logger;
    }

    public string? FindShopDrawingPdf(string? projectNumber, string? panelName)
    {
        // Returns null before touching the file system when the share or panel name is missing.
        if (string.IsNullOrWhiteSpace(_config.Value.RandekProjectsFolder) ||
            string.IsNullOrWhiteSpace(panelName))
        {
            return null;
        }

        string targetCode = NormalizeCode(panelName);
        // A name made only of punctuation, such as "--", normalizes to empty and could never
        // match.
        if (targetCode.Length == 0) { return null; }

        try
        {
            var root = new DirectoryInfo(_config.Value.RandekProjectsFolder);

            // A null or empty project number searches every parseable folder.
            foreach (DirectoryInfo folder in root.GetDirectories()
                         .Where(d => TorvevelBuildingIdentifier.TryParse(d.Name, out _) &&
                                     (string.IsNullOrEmpty(projectNumber) ||
                                      TorvevelBuildingIdentifier.TryParse(d.Name, out var id) &&
                                      id.ProjectNumber == projectNumber)))
            {
                var cdtFolder = new DirectoryInfo(Path.Combine(folder.FullName, "CDT"));
                if (!cdtFolder.Exists) { continue; }

                bool isOwningFolder = cdtFolder.GetFiles("*.cdt").Any(f => CdtFileContainsPanel(f.Name, targetCode));
                if (!isOwningFolder) { continue; }

                // Only the first PDF found is taken.
                var pdf = folder.GetFiles("*.pdf").FirstOrDefault();
                if (pdf != null)
                {
                    _logger.LogInformation("Located shop-drawing PDF for panel {panel} in {folder}: {pdf}",
                        panelName, folder.Name, pdf.Name);
                    return pdf.FullName;
                }

                // The search continues with the next matching folder.
                _logger.LogWarning("Folder {folder} owns panel {panel} but has no PDF.", folder.Name, panelName);
            }

            _logger.LogInformation("No Randek folder found containing a CDT for panel {panel} (project {proj}).",
                panelName, projectNumber);
        }
        catch (Exception ex)
        {
            _logger.LogWarning(ex, "Could not search the Randek share for panel {panel}.", panelName);
        }

        return null;
    }

    /// <summary>
    /// Example: "A_B-12_C3.cdt" gives segments A, B-12 and C3, which normalize to A, B12 and C3, so
    /// the target "b 12" (B12) matches.
    /// </summary>
    private static bool CdtFileContainsPanel(string cdtFileName, string normalizedTarget)
    {
        string baseName = Path.GetFileNameWithoutExtension(cdtFileName);
        var segments = baseName.Split('_', StringSplitOptions.RemoveEmptyEntries);
        return segments.Select(NormalizeCode).Any(code => code == normalizedTarget);
    }

    private static string NormalizeCode(string? raw)
        => new string((raw ?? string.Empty).Where(char.IsLetterOrDigit).ToArray()).ToUpperInvariant();
}

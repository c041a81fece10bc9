/*
 * Builds tab descriptors for a set of design files. Each file that is not deleted and not filtered
 * out is mapped by its type to a PDF, IFC or CDT tab view model. The file then becomes a
 * ViewModelTab whose DesignFileParameter carries the file and the given panel and project ids.
 * Files whose type maps to no view model are skipped, and only the first file with a given name
 * gets a tab.
 */
using BelmeMex.Framework.Models;
using Torvevel.ParaMeter.API.Models.Files;
using Torvevel.ParaMeter.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using Torvevel.ParaMeter.API.Models.Units;
namespace BelmeMex.Common;

public static class TabItemHelper
{
    public static List<ViewModelTab> CreateTabsFor(IEnumerable<DesignFileModel> files, DesignFileType[]? filteredTypes = null,
        string? panelId = null, string? projectId = null)
    {
        // At least one id must be given. Both may be set, and both are copied into every tab's
        // parameter.
        if (string.IsNullOrEmpty(projectId) && string.IsNullOrEmpty(panelId))
        {
            throw new ArgumentException("One of projectId and panelId must be supplied.");
        }

        var result = new List<ViewModelTab>();
        foreach (var file in files.Where(x => x.Deleted == false))
        {
            // filteredTypes lists types to exclude, not types to keep. When it is null, nothing is
            // excluded.
            if (filteredTypes != null && filteredTypes.Contains(file.Type))
            {
                continue;
            }
            // File types no tab shows (BTL, EJB, part lists, ...) get no tab.
            Type? tabType = file.Type switch
            {
                DesignFileType.PanelDrawing => typeof(ViewModels.Tabs.PdfTabViewModel),
                DesignFileType.BundleLayout => typeof(ViewModels.Tabs.PdfTabViewModel),
                DesignFileType.RoofFloorPanelDrawing => typeof(ViewModels.Tabs.PdfTabViewModel),
                DesignFileType.BuildingGeneralPdf => typeof(ViewModels.Tabs.PdfTabViewModel),
                DesignFileType.BuildingDetails => typeof(ViewModels.Tabs.PdfTabViewModel),
                DesignFileType.ClosedWallDrawing => typeof(ViewModels.Tabs.PdfTabViewModel),
                DesignFileType.Unknown => typeof(ViewModels.Tabs.PdfTabViewModel),
                DesignFileType.IFC => typeof(ViewModels.Tabs.IfcTabViewModel),
                DesignFileType.CDT => typeof(ViewModels.Tabs.CdtTabViewModel),
                _ => null
            };
            if (tabType == null)
            {
                continue;
            }

            // The header is the file name, so a later file with the same name is dropped even if
            // its type differs. For example, two files named "A.pdf" give one tab, for whichever
            // comes first in files. The check scans result on every file, so cost grows with the
            // square of the tab count.
            if (!result.Any(x => x.Header == file.Name))
            {
                result.Add(new ViewModelTab()
                {
                    Header = file.Name,
                    ViewModelType = tabType,
                    Parameter = new DesignFileParameter() { Info = file, Panel = panelId, Project = projectId }
                });
            }
        }
        return result;
    }
}

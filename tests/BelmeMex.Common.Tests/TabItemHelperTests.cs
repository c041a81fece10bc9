/*
 * Tests how TabItemHelper.CreateTabsFor turns design files into tab descriptions: which files get
 * a tab, which view model type each tab uses, and what parameter it carries.
 */
using BelmeMex.Common.ViewModels.Tabs;
using BelmeMex.Framework.Models;
using Torvevel.ParaMeter.API.Models.Units;
using Torvevel.ParaMeter.Common;

namespace BelmeMex.Common.Tests;

public class TabItemHelperTests
{
    /// <summary>
    /// FileName is the name plus ".bin"; only the type and the deleted flag decide the mapping in
    /// these tests.
    /// </summary>
    private static DesignFileModel File(string name, DesignFileType type, bool deleted = false)
        => new() { Name = name, FileName = name + ".bin", Type = type, Deleted = deleted };

    [Fact]
    public void CreateTabsFor_MapsEachShownFileToItsTab()
    {
        var files = new[]
        {
            File("Drawing", DesignFileType.PanelDrawing),
            File("Model", DesignFileType.IFC),
            File("Cdt", DesignFileType.CDT),
            File("Layout", DesignFileType.BundleLayout),
            File("Machine", DesignFileType.BTL),
            File("Old", DesignFileType.PanelDrawing, deleted: true),
            File("Drawing", DesignFileType.ClosedWallDrawing),
            File("Details", DesignFileType.BuildingDetails),
        };

        // With BuildingDetails as the second argument and a panel id, no tab is made for
        // BuildingDetails. BTL, ClosedWallDrawing and the deleted file get no tab either.
        var tabs = TabItemHelper.CreateTabsFor(files, [DesignFileType.BuildingDetails], panelId: "p1");

        Assert.Equal(["Drawing", "Model", "Cdt", "Layout"], tabs.Select(x => x.Header));
        // PanelDrawing and BundleLayout both open in the PDF tab, IFC opens in the IFC tab and CDT
        // in the CDT tab.
        Assert.Equal([typeof(PdfTabViewModel), typeof(IfcTabViewModel), typeof(CdtTabViewModel), typeof(PdfTabViewModel)],
            tabs.Select(x => x.ViewModelType));
        // The parameter holds the very same file object, the panel id, and no project.
        var parameter = Assert.IsType<DesignFileParameter>(tabs[0].Parameter);
        Assert.Same(files[0], parameter.Info);
        Assert.Equal("p1", parameter.Panel);
        Assert.Null(parameter.Project);
    }

    [Fact]
    public void CreateTabsFor_WithoutProjectOrPanel_Throws()
    {
        // With neither a project nor a panel id, the call throws ArgumentException.
        Assert.Throws<ArgumentException>(() => TabItemHelper.CreateTabsFor([File("Drawing", DesignFileType.PanelDrawing)]));
    }
}

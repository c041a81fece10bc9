/*
 * Kinds of design file, each with a short name from EnumValueName and a longer Description label.
 * ProjectGeneralPdf, ProjectDetails and ProjectDxf are obsolete aliases that share values 5, 6 and
 * 7 with BuildingGeneralPdf, BuildingDetails and BuildingDxf, so they compare equal to those
 * members.
 */
using System.ComponentModel;
using Torvevel.ParaMeter.Common.Attributes;

namespace Torvevel.ParaMeter.Common;

public enum DesignFileType
{
	/// <summary>
	/// Lies outside the 0 to 13 range used by the real file kinds.
	/// </summary>
	Unknown = -1,

	/// <summary>
	/// EnumValueName gives the short label and Description the longer one; for PDFs they differ by
	/// a trailing PDF.
	/// </summary>
	[EnumValueName("Panel Drawing")]
	[Description("Panel Drawing PDF")]
	PanelDrawing = 0,

	[EnumValueName("CDT")]
	[Description("CDT File")]
	CDT = 1,

	[EnumValueName("IFC")]
	[Description("IFC File")]
	IFC = 2,

	[EnumValueName("Bundle Layout")]
	[Description("Bundle Layout PDF")]
	BundleLayout = 3,

	[EnumValueName("Roof/Floor Panel Drawing")]
	[Description("Roof/Floor Panel Drawing PDF")]
	RoofFloorPanelDrawing = 4,

	/// <summary>
	/// Value 5 is shared with ProjectGeneralPdf, so Enum.ToString on 5 may give either name.
	/// </summary>
	[EnumValueName("General Building PDF")]
	[Description("General Building PDF")]
	BuildingGeneralPdf = 5,

	[EnumValueName("Building Details PDF")]
	[Description("Building Details PDF")]
	BuildingDetails = 6,

	[EnumValueName("Building DXF")]
	[Description("Building DXF")]
	BuildingDxf = 7,

	[EnumValueName("Closed Wall Drawing")]
	[Description("Closed Wall Drawing PDF")]
	ClosedWallDrawing = 8,

	[EnumValueName("BTL")]
	[Description("BTL File")]
	BTL = 9,

	[EnumValueName("EJB")]
	[Description("EJB File")]
	EJB = 10,
	
	[EnumValueName("MWF CSV")]
	[Description("MWF Part list CSV file")]
	MWFCSV = 11,

	[EnumValueName("Manual Unit List")]
	[Description("Manual Unit List")]
	ManualUnitList = 12,

	[EnumValueName("Dietrich's Build List")]
	[Description("Dietrich's Build List")]
	DietrichsBuildList = 13,

	/// <summary>
	/// OBSOLETE. Use BuildingGeneral.
	/// </summary>
	[EnumValueName("General Project PDF")]
	[Description("General Project PDF")]
	[Obsolete("Use BuildingGeneral")]
	ProjectGeneralPdf = 5,

	/// <summary>
	/// OBSOLETE. Use BuildingDetailsPdf.
	/// </summary>
	[EnumValueName("Project Details PDF")]
	[Description("Project Details PDF")]
	[Obsolete("Use BuildingDetailsPdf")]
	ProjectDetails = 6,

	/// <summary>
	/// OBSOLETE. Use BuildingDxf.
	/// </summary>
	[EnumValueName("Project DXF")]
	[Description("Project DXF")]
	[Obsolete("Use BuildingDxf")]
	ProjectDxf = 7
}

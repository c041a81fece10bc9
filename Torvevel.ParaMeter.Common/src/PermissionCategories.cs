/*
 * String constants for permission categories. nameof makes each value equal its field name, so
 * Labour is "Labour", and renaming a field also changes its string value.
 */
namespace Torvevel.ParaMeter.Common;

public static class PermissionCategories
{
    public const string Labour = nameof(Labour);
    public const string Fleet = nameof(Fleet);
    public const string Costing = nameof(Costing);
    public const string DashboardManagement = nameof(DashboardManagement);
    public const string FormViewer = nameof(FormViewer);
    public const string FormTemplateManager = nameof(FormTemplateManager);
}

/*
 * Role names kept as compile-time constants, one joining two roles with a comma.
 */
namespace Torvevel.ParaMeter.Common;
public static class Roles
{
    public const string GlobalAdmin = "Admin.Global";
    public const string Manager = "Manager";
    public const string GatekeeperUser = "Gatekeeper";
    public const string CostingViewer = "User.Costing.View";
    /// <summary>
    /// Evaluates to "Admin.Global,Manager"; renaming either role above changes it too.
    /// </summary>
    public const string GlobalAdminOrManager = $"{GlobalAdmin},{Manager}";
}

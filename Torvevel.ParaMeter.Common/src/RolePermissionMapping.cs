/*
 * Maps role names to the permissions each grants; Admin holds every Permission value.
 */
namespace Torvevel.ParaMeter.Common;

public static class RolePermissionMapping
{
    /// <summary>
    /// Keys use the default case-sensitive string comparer, so "admin" finds no entry; readonly
    /// fixes only the reference, so entries and lists stay mutable.
    /// </summary>
    public static readonly Dictionary<string, List<Permission>> RolePermissions = new()
    {
        {
            "Admin", new List<Permission>
            {
                Permission.User_List_View, 
                Permission.User_List_Edit,
                Permission.Devices_List_Devices,
                Permission.Devices_Create_Device,
                Permission.Devices_Reassign_Device
            }
        },
        { "Manager", new List<Permission> { Permission.User_List_View } },
        { "HR", new List<Permission> { Permission.User_List_View, Permission.User_List_Edit } }
    };
}

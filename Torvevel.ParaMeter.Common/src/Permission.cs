/*
 * Lists the page rights that roles can grant, with fixed integer values.
 */
namespace Torvevel.ParaMeter.Common;

public enum Permission
{
    // Page-Rights
    User_List_View = 0,
    User_List_Edit = 1,
    
    Devices_List_Devices = 2,
    Devices_Create_Device = 3,
    Devices_Reassign_Device = 4
}

/*
 * Opens Torvevel registry keys under the local machine and current user hives and reads a
 * machine-wide HMI flag; each property access opens a new key that the caller must dispose.
 */
using Microsoft.Win32;
using ApplicationNameProvider = Torvevel.Desktop.ApplicationNameProvider;

namespace Torvevel.Desktop.Registry;

public static class RegistryHelper
{
    public static RegistryKey? TorvevelLocalMachine => global::Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Torvevel");

    public static RegistryKey? TorvevelKey => global::Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Torvevel", true);

    public static RegistryKey? HmiKey => global::Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Torvevel\" + ApplicationNameProvider.InternalName, true);

    public static bool IsHmi()
    {
        using var key = TorvevelLocalMachine;
        // A missing key or value gives false, and only an integer 1, as a DWORD returns it,
        // counts, so a string "1" does not.
        return key?.GetValue("HMI", 0) is 1;
    }
}

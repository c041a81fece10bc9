using System.Net.NetworkInformation;

namespace Torvevel.Desktop;

public static class DeviceIdProvider
{
    /// <summary>
    /// The MAC address (12 hex digits, no separators) of the first active network interface that
    /// is not a loopback or tunnel, one with a default gateway first; null when there is none.
    /// </summary>
    public static string? GetMacAddress()
    {
        return NetworkInterface.GetAllNetworkInterfaces()
            .Where(n => n.OperationalStatus == OperationalStatus.Up
                        && n.NetworkInterfaceType != NetworkInterfaceType.Loopback
                        && n.NetworkInterfaceType != NetworkInterfaceType.Tunnel)
            .OrderByDescending(n => n.GetIPProperties().GatewayAddresses.Count > 0)
            .Select(n => n.GetPhysicalAddress().ToString())
            .FirstOrDefault(mac => mac.Length > 0);
    }
}

/*
 * Resolves the current machine's device record from the ParaMeter service. It first tries a device
 * ID cached in the current user's registry. If that ID is missing or its lookup fails, it looks
 * the device up by MAC address, stores the returned ID in the registry and returns the record.
 */
using Microsoft.Extensions.Logging;
using Microsoft.Win32;
using Torvevel.ParaMeter.API.Client;
using Torvevel.ParaMeter.API.Models;
using System;
using System.Threading.Tasks;

namespace Torvevel.Launcher.Services;

public class DeviceService : IDeviceService
{
    private IParaMeterClient _client;
    private ILogger<DeviceService> _logger;

    public DeviceService(IParaMeterClient client, ILogger<DeviceService> logger)
    {
        _client = client;
        _logger = logger;
    }

    public async Task<DeviceModel> GetInfo()
    {
        // CreateSubKey opens the key, or creates it, in writable mode, so the later SetValue can
        // store the ID.
        using var regKey = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Torvevel", true);
        var id = (string?)regKey.GetValue("DeviceId");
        if (id is not null)
        {
            var deviceResult = await _client.GetDevice(null, id);
            if (deviceResult.Error is null && deviceResult.Content is not null)
                return deviceResult.Content;
            else
                _logger?.LogWarning("Could not fetch device by ID.");
        }
        else
            _logger?.LogWarning("Could not find setting for device ID in the registry.");
        //try to find device by mac
        var mac = Desktop.DeviceIdProvider.GetMacAddress();
        var r = await _client.GetDevice(mac, null);
        // A service error is rethrown as-is; a null result with no error means the MAC address is
        // unknown to the service.
        if (r.Error is not null)
            throw r.Error;
        if (r.Content is null)
            throw new UnregisteredDeviceException($"Unregistered device with MAC address {mac}. Please register this device in ParaMeter first.");
        regKey.SetValue("DeviceId", r.Content.Id, RegistryValueKind.String);
        return r.Content;
    }
}

public class UnregisteredDeviceException : Exception
{
    public UnregisteredDeviceException(string message) : base(message)
    {
    }
}

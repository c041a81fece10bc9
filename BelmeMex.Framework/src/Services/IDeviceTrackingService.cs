/*
 * Gives the current device's record, null until known, and an async way to refresh its id.
 */
using System.Threading.Tasks;
using Torvevel.ParaMeter.API.Models;

namespace BelmeMex.Framework.Services;

public interface IDeviceTrackingService
{
    DeviceModel? DeviceInfo { get; }

    Task RefreshDeviceId();
} // interface

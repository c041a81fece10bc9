using System.Threading.Tasks;
using Torvevel.ParaMeter.API.Models;

namespace Torvevel.Launcher.Services;
/// <summary>
/// Implementations supply device details asynchronously as a DeviceModel.
/// </summary>
public interface IDeviceService
{
    Task<DeviceModel> GetInfo();
}

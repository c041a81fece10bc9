/*
 * The device lookups and the registry and MAC access are held as delegates chosen once in the
 * constructor, so RefreshDeviceId runs the same way whichever client is present. RefreshDeviceId
 * is the single entry point and leaves DeviceInfo either set or null. A failed lookup by stored id
 * falls through to the MAC lookup and does not clear the stored id.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Refit;
using Microsoft.Win32;
using Torvevel.Desktop;
using Torvevel.ParaMeter.API.Client;
using Torvevel.ParaMeter.API.Models;
using Torvevel.ParaMeter.HMI.API.Clients;
using System;
using System.Threading.Tasks;

namespace BelmeMex.Common.Services
{
	/// <summary>
	/// Keeps the device this machine is registered as: the one of the id stored in the registry, else the
	/// one of this machine's MAC address (whose id is then stored). It asks the HMI API where the program
	/// registers it, else the ParaMeter API.
	/// </summary>
	public class DeviceTrackingService : IDeviceTrackingService
	{
		/// <summary>
		/// Both lookups are bound at construction to one client, so RefreshDeviceId never checks
		/// which API is present.
		/// </summary>
		private readonly Func<string, Task<IApiResponse<DeviceModel>>> _getById;
		private readonly Func<string, Task<IApiResponse<DeviceModel>>> _getByMac;
		private readonly ILogger<DeviceTrackingService>? _logger;
		private readonly Func<string?> _readStoredId;
		private readonly Action<string> _storeId;
		private readonly Func<string?> _getMacAddress;

		public DeviceModel? DeviceInfo { get; private set; }

		public DeviceTrackingService(IServiceProvider services, ILogger<DeviceTrackingService> logger)
			: this(services, logger, ReadRegistryId, StoreRegistryId, DeviceIdProvider.GetMacAddress)
		{
		}

		/// <summary>
		/// Takes the registry and MAC access as parameters, so lookups can run without touching the
		/// registry or network adapters. The HMI client is used when the provider has one;
		/// otherwise IParaMeterClient is required, and resolving it throws if it is absent.
		/// </summary>
		internal DeviceTrackingService(IServiceProvider services, ILogger<DeviceTrackingService>? logger,
			Func<string?> readStoredId, Action<string> storeId, Func<string?> getMacAddress)
		{
			var hmi = services.GetService<IParaMeterHmiClient>();
			if (hmi != null)
			{
				_getById = hmi.GetDeviceInfoById;
				_getByMac = hmi.GetDeviceInfoByMacAddress;
			}
			else
			{
				var api = services.GetRequiredService<IParaMeterClient>();
				_getById = id => api.GetDevice(id: id);
				_getByMac = mac => api.GetDevice(macAddress: mac);
			}
			_logger = logger;
			_readStoredId = readStoredId;
			_storeId = storeId;
			_getMacAddress = getMacAddress;
		}

		/// <summary>
		/// A stored id that resolves sets DeviceInfo without writing the registry. Otherwise a MAC
		/// match sets DeviceInfo and overwrites the stored id. A missing MAC or no match leaves
		/// DeviceInfo null. A response with an Error counts as a miss, but an exception thrown by a
		/// call propagates to the caller.
		/// </summary>
		public async Task RefreshDeviceId()
		{
			var id = _readStoredId();
			if (id is not null)
			{
				var byId = await _getById(id);
				if (byId.Error is null && byId.Content is not null)
				{
					DeviceInfo = byId.Content;
					return;
				}
				_logger?.LogWarning("Could not fetch device by ID {Id}.", id);
			}
			else
			{
				_logger?.LogWarning("Could not find setting for device ID in the registry.");
			}

			// Try to find the device by this machine's MAC address.
			var mac = _getMacAddress();
			if (mac is null)
			{
				_logger?.LogWarning("This machine has no network interface with a MAC address.");
				DeviceInfo = null;
				return;
			}

			var byMac = await _getByMac(mac);
			if (byMac.Error is null && byMac.Content is not null)
			{
				DeviceInfo = byMac.Content;
				_storeId(byMac.Content.Id);
				return;
			}

			_logger?.LogWarning("Unregistered device with MAC address {Mac}. Please register this device in ParaMeter first.", mac);
			DeviceInfo = null;
		}

		private static string? ReadRegistryId()
		{
			// CreateSubKey opens the key and creates it when absent, so on a first run GetValue
			// finds no value and returns null.
			using var key = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Torvevel", true);
			return (string?)key.GetValue("DeviceId");
		}

		private static void StoreRegistryId(string id)
		{
			using var key = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Torvevel", true);
			key.SetValue("DeviceId", id, RegistryValueKind.String);
		}
	}
}

/*
 * Registers a fixed Syncfusion license key string with the Syncfusion license provider.
 */
using Syncfusion.Licensing;

namespace BelmeMex.Common;

public static class Licensing
{
	public const string SyncfusionLicense = "YOUR_SYNCFUSION_LICENSE_KEY";

	public static void RegisterSyncfusionLicense()
	{
		SyncfusionLicenseProvider.RegisterLicense(SyncfusionLicense);
	}
}

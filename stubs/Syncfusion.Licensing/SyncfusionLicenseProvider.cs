// Stand-in for Syncfusion.Licensing.SyncfusionLicenseProvider (a paid library, not used here).
// It keeps the key it is given and grants nothing: no licence is checked, made or bypassed.
namespace Syncfusion.Licensing;

public static class SyncfusionLicenseProvider
{
    private static string? _licenseKey;

    public static void RegisterLicense(string licenseKey)
    {
        _licenseKey = licenseKey;
    }
}

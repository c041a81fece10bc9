/*
 * Authenticates against a UNC share, drops a connection, and maps a share to a local drive letter
 * through the Windows networking API. Each public method builds a disk-type NETRESOURCEW, pins its
 * managed strings with fixed so native code gets stable pointers, and makes one PInvoke call. The
 * returned WIN32_ERROR then goes through ConvertToDriveResult to become a NetworkDriveResult. No
 * state is kept between calls.
 */
using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.NetworkManagement.WNet;

namespace Torvevel.NetConSharp;

public class NetworkDriveMapper
{
    public unsafe NetworkDriveResult AuthenticateUncPath(string remoteName, string username, string password)
    {
        // The pinned pointer is valid only inside this block, so the resource must be built and
        // used here.
        fixed (char* ptrRemoteName = remoteName)
        {
            var remoteNameP = new PWSTR(ptrRemoteName);
            var resource = new NETRESOURCEW
            {
                dwType = NET_RESOURCE_TYPE.RESOURCETYPE_DISK,
                lpRemoteName = remoteNameP
            };
            // CONNECT_TEMPORARY keeps the connection from being remembered. Passing null for the
            // access-name span gives an empty span, which pins to a null pointer, so no access
            // name is written back.
            var err = PInvoke.WNetUseConnection(HWND.Null, resource, password, username,
                NET_CONNECT_FLAGS.CONNECT_TEMPORARY, null);

            return ConvertToDriveResult(err);
        }
    }

    public NetworkDriveResult RemoveSavedUncPath(string remoteName)
    {
        // Flags 0 leaves the saved profile untouched, and false does not force the disconnect; any
        // failure code is mapped like the others.
        var err = PInvoke.WNetCancelConnection2W(remoteName, 0, false);

        return ConvertToDriveResult(err);
    }

    public unsafe NetworkDriveResult MapNetworkDrive(string driveLetter, string remoteName)
    {
        // If the letter already resolves to an existing directory, such as a drive in use, the
        // method returns without calling the API.
        if (Directory.Exists(driveLetter))
            return NetworkDriveResult.LocalPathAlreadyExists;
        
        fixed (char* ptrDriveLetter = driveLetter)
        fixed (char* ptrRemoteName = remoteName)
        {
            var driveP = new PWSTR(ptrDriveLetter);
            var remoteNameP = new PWSTR(ptrRemoteName);
            var resource = new NETRESOURCEW
            {
                dwType = NET_RESOURCE_TYPE.RESOURCETYPE_DISK,
                lpLocalName = driveP,
                lpRemoteName = remoteNameP
            };
            // CONNECT_UPDATE_PROFILE makes the mapping persist in the user profile.
            var err = PInvoke.WNetAddConnection2W(resource, "PASSWORD_PLACEHOLDER", "192.168.177.100\\Administrator", NET_CONNECT_FLAGS.CONNECT_UPDATE_PROFILE);

            return ConvertToDriveResult(err);
        }
    }

    /// <summary>
    /// A code with no case here becomes OtherError; the three cases that throw still throw.
    /// </summary>
    private NetworkDriveResult ConvertToDriveResult(WIN32_ERROR err)
    {
        return err switch
        {
            WIN32_ERROR.ERROR_ACCESS_DENIED => NetworkDriveResult.AccessDenied,
            WIN32_ERROR.ERROR_ALREADY_ASSIGNED => NetworkDriveResult.AlreadyAssigned,
            WIN32_ERROR.ERROR_BAD_DEV_TYPE => throw new Exception("Bad device type?"),
            WIN32_ERROR.ERROR_BAD_DEVICE => NetworkDriveResult.BadDevice,
            WIN32_ERROR.ERROR_BAD_PROFILE => throw new Exception("Bad user profile?"),
            WIN32_ERROR.ERROR_BUSY => NetworkDriveResult.Busy,
            WIN32_ERROR.ERROR_CANCELLED => NetworkDriveResult.Cancelled,
            WIN32_ERROR.ERROR_CANNOT_OPEN_PROFILE => NetworkDriveResult.CannotOpenProfile,
            WIN32_ERROR.ERROR_DEVICE_ALREADY_REMEMBERED => NetworkDriveResult.DeviceAlreadyRemembered,
            WIN32_ERROR.ERROR_EXTENDED_ERROR => throw new NotImplementedException("Extended errors are not implemented"),
            WIN32_ERROR.ERROR_INVALID_PASSWORD => NetworkDriveResult.InvalidPassword,
            WIN32_ERROR.ERROR_NO_NET_OR_BAD_PATH => NetworkDriveResult.BadPath,
            WIN32_ERROR.ERROR_NO_NETWORK => NetworkDriveResult.NoNetwork,
            WIN32_ERROR.NO_ERROR => NetworkDriveResult.Success,
            _ => NetworkDriveResult.OtherError
        };
    }
}

/// <summary>
/// The explicit numbers keep integer casts stable, and default(NetworkDriveResult) is Success.
/// </summary>
public enum NetworkDriveResult
{
    Success = 0,
    LocalPathAlreadyExists=1,
    AccessDenied=2,
    AlreadyAssigned=3,
    BadDevice=4,
    Busy=5,
    Cancelled=6,
    CannotOpenProfile=7,
    DeviceAlreadyRemembered=8,
    InvalidPassword=9,
    BadPath=10,
    NoNetwork=11,
    OtherError=12
}

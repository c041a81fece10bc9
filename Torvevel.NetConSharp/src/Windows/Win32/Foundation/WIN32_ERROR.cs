namespace Windows.Win32.Foundation
{
    /// <summary>
    /// Win32 error codes returned by the WNet functions in <see cref="PInvoke"/> (winerror.h values).
    /// </summary>
    internal enum WIN32_ERROR : uint
    {
        NO_ERROR = 0U,
        ERROR_ACCESS_DENIED = 5U,
        ERROR_BAD_DEV_TYPE = 66U,
        ERROR_ALREADY_ASSIGNED = 85U,
        ERROR_INVALID_PASSWORD = 86U,
        ERROR_BUSY = 170U,
        ERROR_BAD_DEVICE = 1200U,
        ERROR_DEVICE_ALREADY_REMEMBERED = 1202U,
        ERROR_NO_NET_OR_BAD_PATH = 1203U,
        ERROR_CANNOT_OPEN_PROFILE = 1205U,
        ERROR_BAD_PROFILE = 1206U,
        ERROR_EXTENDED_ERROR = 1208U,
        ERROR_NO_NETWORK = 1222U,
        ERROR_CANCELLED = 1223U,
    }
}

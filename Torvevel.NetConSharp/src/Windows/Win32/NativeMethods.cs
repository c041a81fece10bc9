using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;

namespace Windows.Win32
{
    /// <summary>
    /// Native method stubs found in Windows.
    /// </summary>
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.242+6450f6b19a.RR")]
    internal static class PInvoke
    {
        [DllImport("KERNEL32.dll", ExactSpelling = true, SetLastError = true)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [SupportedOSPlatform("windows5.0")]
        internal static extern BOOL CloseHandle(HANDLE hObject);

        [DllImport("MPR.dll", ExactSpelling = true)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [SupportedOSPlatform("windows5.0")]
        internal static unsafe extern WIN32_ERROR WNetAddConnection2W(NetworkManagement.WNet.NETRESOURCEW* lpNetResource, PCWSTR lpPassword, PCWSTR lpUserName, NetworkManagement.WNet.NET_CONNECT_FLAGS dwFlags);

        [DllImport("MPR.dll", EntryPoint = "WNetGetUniversalNameW", ExactSpelling = true)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [SupportedOSPlatform("windows5.0")]
        internal static unsafe extern WIN32_ERROR WNetGetUniversalName(PCWSTR lpLocalPath, NetworkManagement.WNet.UNC_INFO_LEVEL dwInfoLevel, void* lpBuffer, uint* lpBufferSize);

        [DllImport("MPR.dll", EntryPoint = "WNetUseConnectionW", ExactSpelling = true)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [SupportedOSPlatform("windows5.0")]
        internal static unsafe extern WIN32_ERROR WNetUseConnection(HWND hwndOwner, NetworkManagement.WNet.NETRESOURCEW* lpNetResource, PCWSTR lpPassword, PCWSTR lpUserId, NetworkManagement.WNet.NET_CONNECT_FLAGS dwFlags, PWSTR lpAccessName, [Optional] uint* lpBufferSize, [Optional] uint* lpResult);

        [DllImport("MPR.dll", ExactSpelling = true)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        [SupportedOSPlatform("windows5.0")]
        internal static extern WIN32_ERROR WNetCancelConnection2W(PCWSTR lpName, NetworkManagement.WNet.NET_CONNECT_FLAGS dwFlags, BOOL fForce);

        [OverloadResolutionPriority(1)]
        [SupportedOSPlatform("windows5.0")]
        internal static unsafe WIN32_ERROR WNetAddConnection2W(in NetworkManagement.WNet.NETRESOURCEW lpNetResource, string? lpPassword, string? lpUserName, NetworkManagement.WNet.NET_CONNECT_FLAGS dwFlags)
        {
            fixed (char* lpUserName2 = lpUserName)
            {
                fixed (char* lpPassword2 = lpPassword)
                {
                    fixed (NetworkManagement.WNet.NETRESOURCEW* lpNetResource2 = &lpNetResource)
                    {
                        var __result = WNetAddConnection2W(lpNetResource2, lpPassword2, lpUserName2, dwFlags);
                        return __result;
                    }
                }
            }
        }

        [OverloadResolutionPriority(1)]
        [SupportedOSPlatform("windows5.0")]
        internal static unsafe WIN32_ERROR WNetGetUniversalName(string lpLocalPath, NetworkManagement.WNet.UNC_INFO_LEVEL dwInfoLevel, Span<byte> lpBuffer, ref uint lpBufferSize)
        {
            fixed (uint* lpBufferSize2 = &lpBufferSize)
            {
                fixed (byte* lpBuffer2 = &lpBuffer.GetPinnableReference())
                {
                    fixed (char* lpLocalPath2 = lpLocalPath)
                    {
                        var __result = WNetGetUniversalName(lpLocalPath2, dwInfoLevel, lpBuffer2, lpBufferSize2);
                        return __result;
                    }
                }
            }
        }

        [OverloadResolutionPriority(1)]
        [SupportedOSPlatform("windows5.0")]
        internal static unsafe WIN32_ERROR WNetUseConnection(HWND hwndOwner, in NetworkManagement.WNet.NETRESOURCEW lpNetResource, string? lpPassword, string? lpUserId, NetworkManagement.WNet.NET_CONNECT_FLAGS dwFlags, Span<char> lpAccessName, ref uint lpBufferSize, out uint lpResult)
        {
            fixed (uint* lpResult2 = &lpResult)
            {
            fixed (uint* lpBufferSize2 = &lpBufferSize)
            {
                fixed (char* lpAccessName2 = &lpAccessName.GetPinnableReference())
                {
                    fixed (char* lpUserId2 = lpUserId)
                    {
                        fixed (char* lpPassword2 = lpPassword)
                        {
                            fixed (NetworkManagement.WNet.NETRESOURCEW* lpNetResource2 = &lpNetResource)
                            {
                                var __result = WNetUseConnection(hwndOwner, lpNetResource2, lpPassword2, lpUserId2, dwFlags, lpAccessName2, lpBufferSize2, lpResult2);
                                return __result;
                            }
                        }
                    }
                }
            }
            }
        }

        [SupportedOSPlatform("windows5.0")]
        internal static unsafe WIN32_ERROR WNetUseConnection(HWND hwndOwner, in NetworkManagement.WNet.NETRESOURCEW lpNetResource, string? lpPassword, string? lpUserId, NetworkManagement.WNet.NET_CONNECT_FLAGS dwFlags, Span<char> lpAccessName)
        {
            fixed (char* lpAccessName2 = &lpAccessName.GetPinnableReference())
            {
                fixed (char* lpUserId2 = lpUserId)
                {
                    fixed (char* lpPassword2 = lpPassword)
                    {
                        fixed (NetworkManagement.WNet.NETRESOURCEW* lpNetResource2 = &lpNetResource)
                        {
                            var __result = WNetUseConnection(hwndOwner, lpNetResource2, lpPassword2, lpUserId2, dwFlags, lpAccessName2, lpBufferSize: null, lpResult: null);
                            return __result;
                        }
                    }
                }
            }
        }

        [OverloadResolutionPriority(1)]
        [SupportedOSPlatform("windows5.0")]
        internal static unsafe WIN32_ERROR WNetCancelConnection2W(string lpName, NetworkManagement.WNet.NET_CONNECT_FLAGS dwFlags, BOOL fForce)
        {
            fixed (char* lpName2 = lpName)
            {
                    var __result = WNetCancelConnection2W(lpName2, dwFlags, fForce);
                    return __result;
            }
        }
    }
}

namespace Windows.Win32.Foundation
{
    /// <summary>
    /// <para>Contains values that are used as Boolean variables.</para>
    /// <para><see href="https://learn.microsoft.com/windows/win32/WinProg/windows-data-types#BOOL">Learn more about this API from docs.microsoft.com</see>.</para>
    /// </summary>
    [DebuggerDisplay("{Value}")]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.242+6450f6b19a.RR")]
    internal readonly struct BOOL : IEquatable<BOOL>
    {
        internal BOOL(int value)
        {
            this.Value = value;
        }

        /// <summary>
        /// <para>An int</para>
        /// </summary>
        internal readonly int Value;

        /// <param name="value">The type to retrieve the underlying data from.</param>
        /// <returns>
        /// The raw value of type <see cref="int"/>.
        /// </returns>
        public static implicit operator int(BOOL value) => value.Value;

        /// <param name="value">The raw value used to construct the struct that wraps it.</param>
        /// <returns>
        /// An instance of the <see cref="BOOL"/> struct.
        /// </returns>
        public static explicit operator BOOL(int value) => new BOOL(value);

        /// <param name="left">The first instance to inspect.</param>
        /// <param name="right">The second instance to inspect.</param>
        /// <returns>
        /// A value indicating whether the underlying data and their types match.
        /// </returns>
        public static bool operator ==(BOOL left, BOOL right) => left.Value == right.Value;

        /// <param name="left">The first instance to inspect.</param>
        /// <param name="right">The second instance to inspect.</param>
        /// <returns>
        /// A value indicating whether the underlying data or their types differ.
        /// </returns>
        public static bool operator !=(BOOL left, BOOL right) => !(left == right);

        /// <inheritdoc/>
        public bool Equals(BOOL other) => this.Value == other.Value;

        /// <inheritdoc/>
        public override bool Equals(object? obj) => obj is BOOL other && this.Equals(other);

        /// <inheritdoc/>
        public override int GetHashCode() => this.Value.GetHashCode();

        /// <inheritdoc/>
        public override string ToString() => $"0x{this.Value:x}";

        internal BOOL(bool value)
        {
            this.Value = value ? 1 : 0;
        }

        public static implicit operator bool(BOOL value) => value.Value != 0;

        public static implicit operator BOOL(bool value) => new BOOL(value);
    }

    /// <summary>
    /// <para>Handle to an object.</para>
    /// <para><see href="https://learn.microsoft.com/windows/win32/WinProg/windows-data-types#HANDLE">Learn more about this API from docs.microsoft.com</see>.</para>
    /// </summary>
    [DebuggerDisplay("{Value}")]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.242+6450f6b19a.RR")]
    internal readonly unsafe struct HANDLE : IEquatable<HANDLE>
    {
        internal HANDLE(void* value)
        {
            this.Value = value;
        }

        /// <summary>
        /// <para>A void*</para>
        /// </summary>
        internal readonly void* Value;

        internal HANDLE(nint value)
            : this((void*)value)
        {
        }

        internal static HANDLE Null => default(HANDLE);

        internal bool IsNull => this.Value == null;

        /// <param name="value">The type to retrieve the underlying data from.</param>
        /// <returns>
        /// The raw value of type <see cref="void*"/>.
        /// </returns>
        public static implicit operator void*(HANDLE value) => value.Value;

        /// <param name="value">The raw value used to construct the struct that wraps it.</param>
        /// <returns>
        /// An instance of the <see cref="HANDLE"/> struct.
        /// </returns>
        public static explicit operator HANDLE(void* value) => new HANDLE(value);

        /// <param name="left">The first instance to inspect.</param>
        /// <param name="right">The second instance to inspect.</param>
        /// <returns>
        /// A value indicating whether the underlying data and their types match.
        /// </returns>
        public static bool operator ==(HANDLE left, HANDLE right) => left.Value == right.Value;

        /// <param name="left">The first instance to inspect.</param>
        /// <param name="right">The second instance to inspect.</param>
        /// <returns>
        /// A value indicating whether the underlying data or their types differ.
        /// </returns>
        public static bool operator !=(HANDLE left, HANDLE right) => !(left == right);

        /// <inheritdoc/>
        public bool Equals(HANDLE other) => this.Value == other.Value;

        /// <inheritdoc/>
        public override bool Equals(object? obj) => obj is HANDLE other && this.Equals(other);

        /// <inheritdoc/>
        public override int GetHashCode() => (int)this.Value;

        /// <inheritdoc/>
        public override string ToString() => $"0x{(nuint)this.Value:x}";

        public static implicit operator nint(HANDLE value) => (nint)value.Value;

        public static explicit operator HANDLE(nint value) => new HANDLE(value.ToPointer());

        public static explicit operator HANDLE(nuint value) => new HANDLE(value.ToPointer());
    }

    /// <summary>
    /// <para>Handle to a window.</para>
    /// <para><see href="https://learn.microsoft.com/windows/win32/WinProg/windows-data-types#HWND">Learn more about this API from docs.microsoft.com</see>.</para>
    /// </summary>
    [DebuggerDisplay("{Value}")]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.242+6450f6b19a.RR")]
    internal readonly unsafe struct HWND : IEquatable<HWND>
    {
        internal HWND(void* value)
        {
            this.Value = value;
        }

        /// <summary>
        /// <para>A void*</para>
        /// </summary>
        internal readonly void* Value;

        internal HWND(nint value)
            : this((void*)value)
        {
        }

        internal static HWND Null => default(HWND);

        internal bool IsNull => this.Value == null;

        /// <param name="value">The type to retrieve the underlying data from.</param>
        /// <returns>
        /// The raw value of type <see cref="void*"/>.
        /// </returns>
        public static implicit operator void*(HWND value) => value.Value;

        /// <param name="value">The raw value used to construct the struct that wraps it.</param>
        /// <returns>
        /// An instance of the <see cref="HWND"/> struct.
        /// </returns>
        public static explicit operator HWND(void* value) => new HWND(value);

        /// <param name="left">The first instance to inspect.</param>
        /// <param name="right">The second instance to inspect.</param>
        /// <returns>
        /// A value indicating whether the underlying data and their types match.
        /// </returns>
        public static bool operator ==(HWND left, HWND right) => left.Value == right.Value;

        /// <param name="left">The first instance to inspect.</param>
        /// <param name="right">The second instance to inspect.</param>
        /// <returns>
        /// A value indicating whether the underlying data or their types differ.
        /// </returns>
        public static bool operator !=(HWND left, HWND right) => !(left == right);

        /// <inheritdoc/>
        public bool Equals(HWND other) => this.Value == other.Value;

        /// <inheritdoc/>
        public override bool Equals(object? obj) => obj is HWND other && this.Equals(other);

        /// <inheritdoc/>
        public override int GetHashCode() => (int)this.Value;

        /// <inheritdoc/>
        public override string ToString() => $"0x{(nuint)this.Value:x}";

        public static implicit operator nint(HWND value) => (nint)value.Value;

        public static explicit operator HWND(nint value) => new HWND(value.ToPointer());

        public static explicit operator HWND(nuint value) => new HWND(value.ToPointer());

        public static implicit operator HANDLE(HWND value) => new HANDLE(value.Value);
    }

    /// <summary>
    /// <para><see href="https://learn.microsoft.com/windows/win32/WinProg/windows-data-types#PCWSTR">Learn more about this API from docs.microsoft.com</see>.</para>
    /// </summary>
    [DebuggerDisplay("{DebuggerDisplay}")]
    internal readonly unsafe struct PCWSTR : IEquatable<PCWSTR>
    {
        internal PCWSTR(char* value)
        {
            this.Value = value;
        }

        /// <summary>
        /// <para>A char*</para>
        /// </summary>
        internal readonly char* Value;

        /// <param name="value">The type to retrieve the underlying data from.</param>
        /// <returns>
        /// The raw value of type <see cref="char*"/>.
        /// </returns>
        public static explicit operator char*(PCWSTR value) => value.Value;

        /// <param name="value">The raw value used to construct the struct that wraps it.</param>
        /// <returns>
        /// An instance of the <see cref="PCWSTR"/> struct.
        /// </returns>
        public static implicit operator PCWSTR(char* value) => new PCWSTR(value);

        /// <inheritdoc/>
        public bool Equals(PCWSTR other) => (nint)this.Value == (nint)other.Value;

        /// <inheritdoc/>
        public override bool Equals(object? obj) => obj is PCWSTR other && this.Equals(other);

        /// <inheritdoc/>
        public override int GetHashCode() => (int)this.Value;

        internal int Length
        {
            get
            {
                var p = this.Value;
                if (p == null)
                {
                    return 0;
                }

                while (*p != '\0')
                {
                    p++;
                }

                return checked((int)(p - this.Value));
            }
        }

        public override string? ToString() => this.Value != null ? new string(this.Value) : null;

        internal ReadOnlySpan<char> AsSpan() => this.Value != null ? new ReadOnlySpan<char>(this.Value, this.Length) : default;

        private string? DebuggerDisplay => this.ToString();
    }

    /// <summary>
    /// <para><see href="https://learn.microsoft.com/windows/win32/WinProg/windows-data-types#PWSTR">Learn more about this API from docs.microsoft.com</see>.</para>
    /// </summary>
    [DebuggerDisplay("{DebuggerDisplay,nq}")]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.242+6450f6b19a.RR")]
    internal readonly unsafe struct PWSTR : IEquatable<PWSTR>
    {
        internal PWSTR(char* value)
        {
            this.Value = value;
        }

        /// <summary>
        /// <para>A char*</para>
        /// </summary>
        internal readonly char* Value;

        internal PWSTR(nint value)
            : this((char*)value)
        {
        }

        /// <param name="value">The type to retrieve the underlying data from.</param>
        /// <returns>
        /// The raw value of type <see cref="char*"/>.
        /// </returns>
        public static implicit operator char*(PWSTR value) => value.Value;

        /// <param name="value">The raw value used to construct the struct that wraps it.</param>
        /// <returns>
        /// An instance of the <see cref="PWSTR"/> struct.
        /// </returns>
        public static implicit operator PWSTR(char* value) => new PWSTR(value);

        /// <param name="left">The first instance to inspect.</param>
        /// <param name="right">The second instance to inspect.</param>
        /// <returns>
        /// A value indicating whether the underlying data and their types match.
        /// </returns>
        public static bool operator ==(PWSTR left, PWSTR right) => left.Value == right.Value;

        /// <param name="left">The first instance to inspect.</param>
        /// <param name="right">The second instance to inspect.</param>
        /// <returns>
        /// A value indicating whether the underlying data or their types differ.
        /// </returns>
        public static bool operator !=(PWSTR left, PWSTR right) => !(left == right);

        /// <inheritdoc/>
        public bool Equals(PWSTR other) => (nint)this.Value == (nint)other.Value;

        /// <inheritdoc/>
        public override bool Equals(object? obj) => obj is PWSTR other && this.Equals(other);

        /// <inheritdoc/>
        public override int GetHashCode() => (int)this.Value;

        public override string? ToString() => new PCWSTR(this.Value).ToString();

        public static implicit operator PCWSTR(PWSTR value) => new PCWSTR(value.Value);

        internal int Length => new PCWSTR(this.Value).Length;

        internal Span<char> AsSpan() => this.Value != null ? new Span<char>(this.Value, this.Length) : default;

        private string? DebuggerDisplay => this.ToString();
    }
}

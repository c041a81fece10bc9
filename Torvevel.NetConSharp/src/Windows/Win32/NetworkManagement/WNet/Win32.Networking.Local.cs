/*
 * Declares managed counterparts of the Windows networking structure and enumerations that describe
 * a network resource and the options for connecting to it. NETRESOURCEW holds a scope, a type and
 * string pointers, and the enums supply the values stored in or passed alongside it.
 */
using System.Runtime.CompilerServices;
using Windows.Win32.Foundation;
using Windows.Win32.NetworkManagement.WNet;


namespace Windows.Win32.NetworkManagement.WNet {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.242+6450f6b19a.RR")]
    internal struct NETRESOURCEW {
        /// <summary>
        /// Field order must stay as written, since a struct defaults to sequential layout and
        /// reordering would shift every later field against the native layout.
        /// </summary>
        internal NET_RESOURCE_SCOPE dwScope;
        internal NET_RESOURCE_TYPE dwType;
        internal uint dwDisplayType;
        internal uint dwUsage;
        /// <summary>
        /// These hold raw UTF-16 string pointers rather than managed strings, so the text they
        /// point to is not kept alive by this struct.
        /// </summary>
        internal PWSTR lpLocalName;
        internal PWSTR lpRemoteName;
        internal PWSTR lpComment;
        internal PWSTR lpProvider;

    }

    /// <summary>
    /// Members combine by bitwise OR; for example, CONNECT_TEMPORARY | CONNECT_INTERACTIVE gives
    /// 0x0000000C.
    /// </summary>
    [global::System.Flags]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.242+6450f6b19a.RR")]
    internal enum NET_CONNECT_FLAGS : uint {
        CONNECT_UPDATE_PROFILE = 0x00000001,
        CONNECT_UPDATE_RECENT = 0x00000002,
        CONNECT_TEMPORARY = 0x00000004,
        CONNECT_INTERACTIVE = 0x00000008,
        CONNECT_PROMPT = 0x00000010,
        CONNECT_NEED_DRIVE = 0x00000020,
        CONNECT_REFCOUNT = 0x00000040,
        CONNECT_REDIRECT = 0x00000080,
        CONNECT_LOCALDRIVE = 0x00000100,
        CONNECT_CURRENT_MEDIA = 0x00000200,
        CONNECT_DEFERRED = 0x00000400,
        /// <summary>
        /// This covers the top eight bits, which no other member uses.
        /// </summary>
        CONNECT_RESERVED = 0xFF000000,
        CONNECT_COMMANDLINE = 0x00000800,
        CONNECT_CMD_SAVECRED = 0x00001000,
        CONNECT_CRED_RESET = 0x00002000,
        CONNECT_REQUIRE_INTEGRITY = 0x00004000,
        CONNECT_REQUIRE_PRIVACY = 0x00008000,
        CONNECT_WRITE_THROUGH_SEMANTICS = 0x00010000,
        CONNECT_GLOBAL_MAPPING = 0x00040000,
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.242+6450f6b19a.RR")]
    internal enum NET_RESOURCE_SCOPE : uint {
        RESOURCE_CONNECTED = 0x00000001,
        RESOURCE_CONTEXT = 0x00000005,
        RESOURCE_GLOBALNET = 0x00000002,
        RESOURCE_REMEMBERED = 0x00000003,
    }

    [global::System.Flags]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.242+6450f6b19a.RR")]
    internal enum NET_RESOURCE_TYPE : uint {
        /// <summary>
        /// Because this is zero, HasFlag(RESOURCETYPE_ANY) is true for any value, so test it with
        /// equality instead.
        /// </summary>
        RESOURCETYPE_ANY = 0x00000000,
        RESOURCETYPE_DISK = 0x00000001,
        RESOURCETYPE_PRINT = 0x00000002,
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.242+6450f6b19a.RR")]
    internal enum UNC_INFO_LEVEL : uint {
        UNIVERSAL_NAME_INFO_LEVEL = 0x00000001,
        REMOTE_NAME_INFO_LEVEL = 0x00000002,
    }
}

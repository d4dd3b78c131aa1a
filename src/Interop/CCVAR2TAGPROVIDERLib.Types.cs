/*
 * Declares managed views of COM types: an enumerator interface, a notification interface tied to
 * its coclass, and plain structs that follow the Windows integer, time and storage-statistics
 * layouts. The interfaces are ComImport and IUnknown-based, so each call goes through the COM
 * object's vtable in declaration order. The structs use C#'s default sequential layout, so their
 * field order must match the native one.
 */
namespace CCVAR2TAGPROVIDERLib {

    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("00000102-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumMoniker {
        
        /// <summary>
        /// InternalCall leaves the body to the runtime, which forwards the call to the COM object
        /// behind the interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteNext([System.Runtime.InteropServices.In()] uint celt, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out CCVAR2TAGPROVIDERLib.IMoniker rgelt, [System.Runtime.InteropServices.Out()] out uint pceltFetched);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Skip([System.Runtime.InteropServices.In()] uint celt);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Reset();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clone([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.Out()] out CCVAR2TAGPROVIDERLib.IEnumMoniker ppenum);
    }

    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("FCF7A7D4-8EA3-11D2-A443-00A0C9DBB64E")]
    [System.Runtime.InteropServices.CoClass(typeof(CCVAR2TAGPROVIDERLib.Var2NotifyClass))]
    public interface Var2Notify : CCVAR2TAGPROVIDERLib.IVar2Notify {
    }

    public struct _LARGE_INTEGER {
        public long QuadPart;
    }

    public struct _ULARGE_INTEGER {
        public ulong QuadPart;
    }

    /// <summary>
    /// Windows FILETIME layout: one 64-bit value split into 32-bit halves, low half first.
    /// </summary>
    public struct _FILETIME {
        public uint dwLowDateTime;
        public uint dwHighDateTime;
    }

    public struct tagSTATSTG {
        /// <summary>
        /// Marshaled as a pointer to a null-terminated UTF-16 string.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
        public string pwcsName;
        public uint type;
        public CCVAR2TAGPROVIDERLib._ULARGE_INTEGER cbSize;
        public CCVAR2TAGPROVIDERLib._FILETIME mtime;
        public CCVAR2TAGPROVIDERLib._FILETIME ctime;
        public CCVAR2TAGPROVIDERLib._FILETIME atime;
        public uint grfMode;
        public uint grfLocksSupported;
        public System.Guid clsid;
        public uint grfStateBits;
        public uint reserved;
    }
}

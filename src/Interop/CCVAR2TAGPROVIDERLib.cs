/*
 * Declares managed views of COM interfaces so .NET code can call native objects through them:
 * standard enumerator, moniker, persistence, container, running object table and stream
 * interfaces, plus the IVar2Notify and IVar2TagProvider dual interfaces and the creatable
 * Var2NotifyClass. The IUnknown-based interfaces are bound by vtable slot, so each one lists
 * inherited methods first and in native order; reordering or removing a member shifts every later
 * slot and misroutes calls. The types refer to one another: monikers persist through IStream,
 * enumerate through IEnumMoniker and name entries in the running object table, while
 * Var2NotifyClass.SetParent takes an IVar2TagProvider. Every method returns void without
 * PreserveSig, so the runtime turns a failing HRESULT into an exception and returns normally on
 * any success code.
 */
namespace CCVAR2TAGPROVIDERLib {

    /// <summary>
    /// Casting a COM object to this interface makes the runtime call QueryInterface with the Guid
    /// below, so the Guid must equal the native IID or the cast throws InvalidCastException;
    /// InterfaceIsIUnknown binds members purely by position after the three IUnknown slots.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("00000101-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumString {
        
        /// <summary>
        /// Asks for celt strings and reports the count delivered in pceltFetched; rgelt is a single
        /// string, so the marshaller copies one LPWStr into a managed string and frees the native
        /// buffer with CoTaskMemFree. Example: celt 1 with one item left sets rgelt and
        /// pceltFetched 1, and the next call reports pceltFetched 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteNext([System.Runtime.InteropServices.In()] uint celt, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] out string rgelt, [System.Runtime.InteropServices.Out()] out uint pceltFetched);

        /// <summary>
        /// Moves the position forward by celt items without returning them; because only failure
        /// codes throw, a skip that runs off the end still returns normally.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Skip([System.Runtime.InteropServices.In()] uint celt);

        /// <summary>
        /// Puts the position back at the first item so the next RemoteNext starts over.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Reset();

        /// <summary>
        /// Produces a second enumerator at the same position; the two then advance independently,
        /// and the clone's wrapper holds its own COM reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clone([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.Out()] out IEnumString ppenum);
    }

    /// <summary>
    /// Same enumerator shape as IEnumString, but items are IUnknown pointers;
    /// IOleContainer.EnumObjects hands out this type.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("00000100-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumUnknown {
        
        /// <summary>
        /// Each fetched item arrives as an object whose wrapper owns a COM reference; casting it to
        /// a specific interface triggers a further QueryInterface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteNext([System.Runtime.InteropServices.In()] uint celt, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] out object rgelt, [System.Runtime.InteropServices.Out()] out uint pceltFetched);

        /// <summary>
        /// Advances celt items without returning them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Skip([System.Runtime.InteropServices.In()] uint celt);

        /// <summary>
        /// Restarts the enumeration from the first item.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Reset();

        /// <summary>
        /// The clone starts at this enumerator's current position and then moves independently of
        /// it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clone([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.Out()] out IEnumUnknown ppenum);
    }

    /// <summary>
    /// Managed interface inheritance does not carry vtable slots for IUnknown-based COM interfaces,
    /// so the first five members repeat IPersist and IPersistStream in native order before the
    /// moniker's own slots begin.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("0000000F-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMoniker : CCVAR2TAGPROVIDERLib.IPersistStream {
        
        /// <summary>
        /// IPersist slot: reports the CLSID of the implementing class, which identifies the class
        /// able to Load what Save writes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// The answer travels only in the HRESULT and there is no out parameter, so this
        /// declaration returns nothing and throws only on failure codes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void IsDirty();
        
        /// <summary>
        /// Reads state from pstm starting at the stream's current position; the bytes must be what
        /// Save of the same class wrote.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Load([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CCVAR2TAGPROVIDERLib.IStream pstm);
        
        /// <summary>
        /// Writes state at pstm's current position; fClearDirty is a BOOL, nonzero resets the dirty
        /// flag after the write and zero leaves it set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Save([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CCVAR2TAGPROVIDERLib.IStream pstm, [System.Runtime.InteropServices.In()] int fClearDirty);
        
        /// <summary>
        /// Gives an upper bound on the bytes Save would write, as a 64-bit unsigned struct, so a
        /// stream can be sized before saving.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetSizeMax(out CCVAR2TAGPROVIDERLib._ULARGE_INTEGER pcbSize);
        
        /// <summary>
        /// Binds to the named object and returns it as the interface in riidResult, passed by ref
        /// because the native side takes a GUID pointer; pmkToLeft is the moniker to the left in a
        /// composite or null, and pbc carries bind options and caches objects across the bind.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteBindToObject([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In()] CCVAR2TAGPROVIDERLib.IBindCtx pbc, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In()] CCVAR2TAGPROVIDERLib.IMoniker pmkToLeft, [System.Runtime.InteropServices.In()] ref System.Guid riidResult, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown), System.Runtime.InteropServices.Out()] out object ppvResult);
        
        /// <summary>
        /// Same argument pattern as RemoteBindToObject, but returns the storage holding the object
        /// rather than the object itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteBindToStorage([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In()] CCVAR2TAGPROVIDERLib.IBindCtx pbc, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In()] CCVAR2TAGPROVIDERLib.IMoniker pmkToLeft, [System.Runtime.InteropServices.In()] ref System.Guid riid, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown), System.Runtime.InteropServices.Out()] out object ppvObj);
        
        /// <summary>
        /// ppmkToLeft is in and out: the caller passes the left context and may get a replacement
        /// back; dwReduceHowFar limits how far reduction goes, and ppmkReduced may be this same
        /// moniker when nothing reduces.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Reduce([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In()] CCVAR2TAGPROVIDERLib.IBindCtx pbc, [System.Runtime.InteropServices.In()] uint dwReduceHowFar, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref CCVAR2TAGPROVIDERLib.IMoniker ppmkToLeft, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.Out()] out CCVAR2TAGPROVIDERLib.IMoniker ppmkReduced);
        
        /// <summary>
        /// Joins pmkRight onto the right of this moniker; fOnlyIfNotGeneric is a BOOL, and nonzero
        /// lets the call decline to build a generic composite, leaving ppmkComposite null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ComposeWith([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In()] CCVAR2TAGPROVIDERLib.IMoniker pmkRight, [System.Runtime.InteropServices.In()] int fOnlyIfNotGeneric, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.Out()] out CCVAR2TAGPROVIDERLib.IMoniker ppmkComposite);
        
        /// <summary>
        /// Returns an enumerator over a composite's parts; fForward nonzero walks left to right,
        /// zero right to left, and a simple moniker may hand back null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Enum([System.Runtime.InteropServices.In()] int fForward, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.Out()] out CCVAR2TAGPROVIDERLib.IEnumMoniker ppenumMoniker);
        
        /// <summary>
        /// Like IsDirty, the equality result is carried only in the HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void IsEqual([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In()] CCVAR2TAGPROVIDERLib.IMoniker pmkOtherMoniker);
        
        /// <summary>
        /// Monikers that IsEqual treats as equal must give the same 32-bit hash, since tables such
        /// as the running object table bucket by it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Hash(out uint pdwHash);
        
        /// <summary>
        /// pmkNewlyRunning may be null; when given, it names an object just added to the running
        /// object table so the check can compare against it first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void IsRunning([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In()] CCVAR2TAGPROVIDERLib.IBindCtx pbc, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In()] CCVAR2TAGPROVIDERLib.IMoniker pmkToLeft, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In()] CCVAR2TAGPROVIDERLib.IMoniker pmkNewlyRunning);
        
        /// <summary>
        /// Fills pfiletime, a FILETIME struct of two 32-bit halves, with the named object's last
        /// change time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetTimeOfLastChange([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In()] CCVAR2TAGPROVIDERLib.IBindCtx pbc, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In()] CCVAR2TAGPROVIDERLib.IMoniker pmkToLeft, out CCVAR2TAGPROVIDERLib._FILETIME pfiletime);
        
        /// <summary>
        /// Returns the moniker that cancels this one when composed onto its right; a moniker with
        /// no inverse reports a failure code, which throws here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Inverse([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.Out()] out CCVAR2TAGPROVIDERLib.IMoniker ppmk);
        
        /// <summary>
        /// Returns the longest leading part this moniker shares with pmkOther.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CommonPrefixWith([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In()] CCVAR2TAGPROVIDERLib.IMoniker pmkOther, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.Out()] out CCVAR2TAGPROVIDERLib.IMoniker ppmkPrefix);
        
        /// <summary>
        /// Returns a moniker that, composed onto this one, yields pmkOther.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RelativePathTo([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In()] CCVAR2TAGPROVIDERLib.IMoniker pmkOther, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.Out()] out CCVAR2TAGPROVIDERLib.IMoniker ppmkRelPath);
        
        /// <summary>
        /// The name arrives as an LPWStr that the marshaller copies into a managed string and frees
        /// with CoTaskMemFree.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetDisplayName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In()] CCVAR2TAGPROVIDERLib.IBindCtx pbc, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In()] CCVAR2TAGPROVIDERLib.IMoniker pmkToLeft, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] out string ppszDisplayName);
        
        /// <summary>
        /// Parses from the start of pszDisplayName and reports in pchEaten how many characters it
        /// used. Example: a 12-character name whose first 5 characters form a moniker gives
        /// pchEaten 5, and parsing continues with the other 7.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ParseDisplayName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In()] CCVAR2TAGPROVIDERLib.IBindCtx pbc, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In()] CCVAR2TAGPROVIDERLib.IMoniker pmkToLeft, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr), System.Runtime.InteropServices.In()] string pszDisplayName, out uint pchEaten, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.Out()] out CCVAR2TAGPROVIDERLib.IMoniker ppmkOut);
        
        /// <summary>
        /// Writes a kind code into pdwMksys that lets callers recognise system-supplied monikers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void IsSystemMoniker(out uint pdwMksys);
    }

    /// <summary>
    /// Container-side site handed to an embedded object; it extends no interface declared here, so
    /// its slots start straight after IUnknown.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("00000118-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IOleClientSite {
        
        /// <summary>
        /// Asks the container to save the embedded object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SaveObject();
        
        /// <summary>
        /// dwAssign chooses whether a moniker may be created or only an existing one returned, and
        /// dwWhichMoniker selects which moniker is wanted; both pass as raw uint codes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetMoniker([System.Runtime.InteropServices.In()] uint dwAssign, [System.Runtime.InteropServices.In()] uint dwWhichMoniker, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.Out()] out CCVAR2TAGPROVIDERLib.IMoniker ppmk);
        
        /// <summary>
        /// Returns the site's container as IOleContainer, through which EnumObjects and
        /// LockContainer are reached.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetContainer([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.Out()] out CCVAR2TAGPROVIDERLib.IOleContainer ppContainer);
        
        /// <summary>
        /// Asks the container to make the object visible.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ShowObject();
        
        /// <summary>
        /// fShow is a BOOL: nonzero when the object's window opens, zero when it closes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnShowWindow([System.Runtime.InteropServices.In()] int fShow);
        
        /// <summary>
        /// Asks the container to rearrange for a new object layout; nothing is returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RequestNewObjectLayout();
    }

    /// <summary>
    /// ParseDisplayName is repeated from IParseDisplayName so the first slot after IUnknown lines
    /// up, then EnumObjects and LockContainer follow.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("0000011B-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IOleContainer : CCVAR2TAGPROVIDERLib.IParseDisplayName {
        
        /// <summary>
        /// Same contract as IParseDisplayName: pchEaten counts characters consumed from
        /// pszDisplayName and ppmkOut receives the moniker for them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ParseDisplayName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In()] CCVAR2TAGPROVIDERLib.IBindCtx pbc, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr), System.Runtime.InteropServices.In()] string pszDisplayName, out uint pchEaten, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.Out()] out CCVAR2TAGPROVIDERLib.IMoniker ppmkOut);
        
        /// <summary>
        /// grfFlags selects which contained objects appear; the returned IEnumUnknown yields the
        /// objects themselves.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EnumObjects([System.Runtime.InteropServices.In()] uint grfFlags, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.Out()] out CCVAR2TAGPROVIDERLib.IEnumUnknown ppenum);
        
        /// <summary>
        /// fLock is a BOOL; each nonzero call is matched by a zero call, and the container stays
        /// running while any lock is held.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LockContainer([System.Runtime.InteropServices.In()] int fLock);
    }

    /// <summary>
    /// Single-slot interface that IOleContainer builds on.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("0000011A-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IParseDisplayName {
        
        /// <summary>
        /// pbc supplies the bind context; ppmkOut receives the moniker built from the consumed
        /// prefix.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ParseDisplayName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In()] CCVAR2TAGPROVIDERLib.IBindCtx pbc, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr), System.Runtime.InteropServices.In()] string pszDisplayName, out uint pchEaten, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.Out()] out CCVAR2TAGPROVIDERLib.IMoniker ppmkOut);
    }

    /// <summary>
    /// Root of the persistence chain: IPersistStream and IMoniker repeat its single slot first.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("0000010C-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPersist {
        
        /// <summary>
        /// Writes the implementing class's CLSID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetClassID(out System.Guid pClassID);
    }

    /// <summary>
    /// Repeats GetClassID from IPersist as its first slot, then adds stream persistence; IMoniker
    /// repeats all five members in this same order.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("00000109-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPersistStream : CCVAR2TAGPROVIDERLib.IPersist {
        
        /// <summary>
        /// Repeated IPersist slot, kept first for vtable layout.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// Result carried only in the HRESULT, so this declaration returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void IsDirty();
        
        /// <summary>
        /// Reads state from the stream's current position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Load([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CCVAR2TAGPROVIDERLib.IStream pstm);
        
        /// <summary>
        /// fClearDirty is a BOOL controlling whether the dirty flag resets after writing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Save([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CCVAR2TAGPROVIDERLib.IStream pstm, [System.Runtime.InteropServices.In()] int fClearDirty);
        
        /// <summary>
        /// Upper bound on the bytes Save would write.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetSizeMax(out CCVAR2TAGPROVIDERLib._ULARGE_INTEGER pcbSize);
    }

    /// <summary>
    /// Objects are registered here under a moniker and looked up by moniker, which relies on the
    /// monikers' Hash and IsEqual.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("00000010-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IRunningObjectTable {
        
        /// <summary>
        /// grfFlags sets registration options; pdwRegister returns a cookie that Revoke and
        /// NoteChangeTime take, so it must be kept for as long as the entry exists.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Register([System.Runtime.InteropServices.In()] uint grfFlags, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown), System.Runtime.InteropServices.In()] object punkObject, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In()] CCVAR2TAGPROVIDERLib.IMoniker pmkObjectName, out uint pdwRegister);
        
        /// <summary>
        /// Removes the entry for a cookie from Register; afterwards the cookie no longer names an
        /// entry.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Revoke([System.Runtime.InteropServices.In()] uint dwRegister);
        
        /// <summary>
        /// Whether the name is registered comes only through the HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void IsRunning([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In()] CCVAR2TAGPROVIDERLib.IMoniker pmkObjectName);
        
        /// <summary>
        /// Returns the registered object for the moniker; a name with no entry yields a failure
        /// code, which throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetObject([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In()] CCVAR2TAGPROVIDERLib.IMoniker pmkObjectName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown), System.Runtime.InteropServices.Out()] out object ppunkObject);
        
        /// <summary>
        /// pfiletime is passed by ref because the native side takes a pointer; it updates the
        /// change time for the entry identified by dwRegister.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void NoteChangeTime([System.Runtime.InteropServices.In()] uint dwRegister, [System.Runtime.InteropServices.In()] ref CCVAR2TAGPROVIDERLib._FILETIME pfiletime);
        
        /// <summary>
        /// Reads back the change time last recorded for the named entry.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetTimeOfLastChange([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In()] CCVAR2TAGPROVIDERLib.IMoniker pmkObjectName, out CCVAR2TAGPROVIDERLib._FILETIME pfiletime);
        
        /// <summary>
        /// Enumerates the monikers of the registered entries.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EnumRunning([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.Out()] out CCVAR2TAGPROVIDERLib.IEnumMoniker ppenumMoniker);
    }

    /// <summary>
    /// Read-and-write-only byte stream; IStream repeats both slots first.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("0C733A30-2A1C-11CE-ADE5-00AA0044773D")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISequentialStream {
        
        /// <summary>
        /// pv marshals as a pointer to a byte, and the native side fills up to cb bytes from there;
        /// pcbRead gives the count actually read, e.g. cb 100 with 40 bytes left gives 40.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteRead(out byte pv, [System.Runtime.InteropServices.In()] uint cb, out uint pcbRead);
        
        /// <summary>
        /// Sends cb bytes starting at pv; pcbWritten gives how many were taken.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteWrite([System.Runtime.InteropServices.In()] ref byte pv, [System.Runtime.InteropServices.In()] uint cb, out uint pcbWritten);
    }

    /// <summary>
    /// Repeats RemoteRead and RemoteWrite from ISequentialStream as its first two slots, then adds
    /// seeking, sizing, copying, transactions, locking, stat and clone.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("0000000C-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IStream : CCVAR2TAGPROVIDERLib.ISequentialStream {
        
        /// <summary>
        /// Inherited slot, kept first for vtable layout.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteRead(out byte pv, [System.Runtime.InteropServices.In()] uint cb, out uint pcbRead);
        
        /// <summary>
        /// Inherited slot, kept second for vtable layout.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteWrite([System.Runtime.InteropServices.In()] ref byte pv, [System.Runtime.InteropServices.In()] uint cb, out uint pcbWritten);
        
        /// <summary>
        /// dlibMove is signed so seeks can go backward; dwOrigin picks start, current or end.
        /// Example: -10 from the end of a 100-byte stream puts the position at 90, returned in
        /// plibNewPosition.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteSeek([System.Runtime.InteropServices.In()] CCVAR2TAGPROVIDERLib._LARGE_INTEGER dlibMove, [System.Runtime.InteropServices.In()] uint dwOrigin, out CCVAR2TAGPROVIDERLib._ULARGE_INTEGER plibNewPosition);
        
        /// <summary>
        /// Changes the stream length; growing leaves the added bytes unspecified and shrinking
        /// drops data past the new end.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetSize([System.Runtime.InteropServices.In()] CCVAR2TAGPROVIDERLib._ULARGE_INTEGER libNewSize);
        
        /// <summary>
        /// Copies up to cb bytes from this stream's position into pstm at its position, advancing
        /// both; e.g. cb 50 with 20 bytes left reports 20 read and 20 written.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteCopyTo([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CCVAR2TAGPROVIDERLib.IStream pstm, [System.Runtime.InteropServices.In()] CCVAR2TAGPROVIDERLib._ULARGE_INTEGER cb, out CCVAR2TAGPROVIDERLib._ULARGE_INTEGER pcbRead, out CCVAR2TAGPROVIDERLib._ULARGE_INTEGER pcbWritten);
        
        /// <summary>
        /// grfCommitFlags controls how changes are committed; in transacted mode changes stay
        /// invisible until this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Commit([System.Runtime.InteropServices.In()] uint grfCommitFlags);
        
        /// <summary>
        /// In transacted mode, drops changes made since the last Commit.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Revert();
        
        /// <summary>
        /// Locks cb bytes from libOffset with the kind given by dwLockType; each lock is released
        /// by UnlockRegion with the same three values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LockRegion([System.Runtime.InteropServices.In()] CCVAR2TAGPROVIDERLib._ULARGE_INTEGER libOffset, [System.Runtime.InteropServices.In()] CCVAR2TAGPROVIDERLib._ULARGE_INTEGER cb, [System.Runtime.InteropServices.In()] uint dwLockType);
        
        /// <summary>
        /// Offset, length and lock type must match a prior LockRegion call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UnlockRegion([System.Runtime.InteropServices.In()] CCVAR2TAGPROVIDERLib._ULARGE_INTEGER libOffset, [System.Runtime.InteropServices.In()] CCVAR2TAGPROVIDERLib._ULARGE_INTEGER cb, [System.Runtime.InteropServices.In()] uint dwLockType);
        
        /// <summary>
        /// Fills a tagSTATSTG describing the stream; grfStatFlag chooses whether its name field is
        /// filled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Stat(out CCVAR2TAGPROVIDERLib.tagSTATSTG pstatstg, [System.Runtime.InteropServices.In()] uint grfStatFlag);
        
        /// <summary>
        /// Returns a new stream over the same bytes with its own seek pointer, starting at this
        /// stream's current position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clone([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.Out()] out CCVAR2TAGPROVIDERLib.IStream ppstm);
    }

    /// <summary>
    /// Has no InterfaceType attribute, so the runtime treats it as dual and calls can go through
    /// the vtable or through IDispatch by DispId.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("FCF7A7D4-8EA3-11D2-A443-00A0C9DBB64E")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IVar2Notify {
        
        /// <summary>
        /// Passes the notify object an IVar2TagProvider reference; DispId 1 must match the type
        /// library so late-bound calls land here, and FHidden only hides the method from type
        /// browsers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(0x00000001)]
        void SetParent([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CCVAR2TAGPROVIDERLib.IVar2TagProvider pVar2TagProvider);
    }

    /// <summary>
    /// Dual interface with two completion methods; Var2NotifyClass.SetParent accepts an object of
    /// this type.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("A3F69591-8AB0-11D2-A440-00A0C9DBB64E")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IVar2TagProvider {
        
        /// <summary>
        /// Each argument marshals as a VARIANT; Values, TimeStamps and ClientHandles are required,
        /// while Qualities, ServerInfos and Errors are marked optional so callers can leave them
        /// out, and DispId 1 routes dispatch calls here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(0x00000001)]
        void OnDataReadComplete([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), System.Runtime.InteropServices.In()] object Values, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), System.Runtime.InteropServices.In()] object TimeStamps, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), System.Runtime.InteropServices.In()] object ClientHandles, [System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), System.Runtime.InteropServices.In()] object Qualities, [System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), System.Runtime.InteropServices.In()] object ServerInfos, [System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), System.Runtime.InteropServices.In()] object Errors);
        
        /// <summary>
        /// ClientHandles is a required VARIANT and Errors an optional one; DispId 2 routes dispatch
        /// calls here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(0x00000002)]
        void OnDataWriteComplete([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), System.Runtime.InteropServices.In()] object ClientHandles, [System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), System.Runtime.InteropServices.In()] object Errors);
    }

    /// <summary>
    /// Creatable COM class: constructing it with new makes the runtime call CoCreateInstance using
    /// the Guid below as the CLSID, and ClassInterfaceType.None means no class interface is
    /// generated for it.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("FCF7A7D5-8EA3-11D2-A443-00A0C9DBB64E")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class Var2NotifyClass : CCVAR2TAGPROVIDERLib.IVar2Notify, CCVAR2TAGPROVIDERLib.Var2Notify {
        
        /// <summary>
        /// An extern virtual method with no managed body; the runtime forwards the call to the COM
        /// object's IVar2Notify implementation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(1)]
        public virtual extern void SetParent([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CCVAR2TAGPROVIDERLib.IVar2TagProvider pVar2TagProvider);
    }
}

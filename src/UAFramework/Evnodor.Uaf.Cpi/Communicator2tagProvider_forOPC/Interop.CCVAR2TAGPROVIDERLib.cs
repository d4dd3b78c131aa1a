/*
 * Turns COM connection-point events from a tag provider into calls on .NET delegates. The event
 * provider wraps an object cast to IConnectionPointContainer. The first handler added looks up the
 * connection point for ICCTagProviderEvents. Every add creates a separate sink helper, advises it,
 * keeps its cookie and stores it in a list. Incoming COM callbacks land on a sink helper, which
 * forwards them to its delegate and passes ref arguments through both ways; removing the last
 * handler releases the connection point so the next add starts over.
 */
namespace CCVAR2TAGPROVIDERLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Object that the COM source calls back. ClassInterfaceType.None exposes only the implemented
    /// ICCTagProviderEvents interface to COM. The provider sets just one delegate per instance, so
    /// on any given helper the other callbacks do nothing.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class ICCTagProviderEvents_SinkHelper : ICCTagProviderEvents
    {
        /// <summary>
        /// The delegate fields are public so the provider can assign them after Advise. A null
        /// field turns the matching callback into a no-op.
        /// </summary>
        public ICCTagProviderEvents_OnBeforeUpdateEventHandler m_OnBeforeUpdateDelegate = null;
        /// <summary>
        /// Cookie from IConnectionPoint.Advise, which the provider hands back to Unadvise to detach
        /// this sink. It stays 0 until Advise writes it.
        /// </summary>
        public int m_dwCookie;
        public ICCTagProviderEvents_OnAfterUpdateEventHandler m_OnAfterUpdateDelegate = null;
        public ICCTagProviderEvents_ReadCompleteEventHandler m_ReadCompleteDelegate = null;
        public ICCTagProviderEvents_OnUpdateEventHandler m_OnUpdateDelegate = null;
        public ICCTagProviderEvents_OnErrorEventHandler m_OnErrorDelegate = null;
        public ICCTagProviderEvents_PropertyPageDataChangedEventHandler m_PropertyPageDataChangedDelegate = null;
        public ICCTagProviderEvents_WriteCompleteEventHandler m_WriteCompleteDelegate = null;

        /// <summary>
        /// Internal, so only code in this assembly creates sinks; in this file that is only the
        /// event provider's add_ methods.
        /// </summary>
        internal ICCTagProviderEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }

        /// <summary>
        /// A_1 is passed by ref in both directions. If a handler assigns it, the new value goes
        /// back to the COM caller.
        /// </summary>
        public void OnAfterUpdate([In, Out] ref object A_1)
        {
            if (this.m_OnAfterUpdateDelegate != null)
            {
                this.m_OnAfterUpdateDelegate(ref A_1);
            }
        }

        /// <summary>
        /// Same forwarding as OnAfterUpdate: a missing handler silently drops the call, and changes
        /// to A_1 flow back.
        /// </summary>
        public void OnBeforeUpdate([In, Out] ref object A_1)
        {
            if (this.m_OnBeforeUpdateDelegate != null)
            {
                this.m_OnBeforeUpdateDelegate(ref A_1);
            }
        }

        /// <summary>
        /// Both arguments are passed by value, so nothing a handler does is returned to the caller.
        /// </summary>
        public void OnError(int A_1, string A_2)
        {
            if (this.m_OnErrorDelegate != null)
            {
                this.m_OnErrorDelegate(A_1, A_2);
            }
        }

        /// <summary>
        /// Forwards all five ref arguments in the same order. A handler can replace any of them,
        /// and those values return to the COM caller.
        /// </summary>
        public void OnUpdate([In, Out] ref object A_1, [In, Out] ref object A_2, [In, Out] ref object A_3, [In, Out] ref object A_4, [In, Out] ref object A_5)
        {
            if (this.m_OnUpdateDelegate != null)
            {
                this.m_OnUpdateDelegate(ref A_1, ref A_2, ref A_3, ref A_4, ref A_5);
            }
        }

        /// <summary>
        /// A_1 goes in by value only, while A_2 is ref and can be changed by the handler.
        /// </summary>
        public void PropertyPageDataChanged(string A_1, [In, Out] ref object A_2)
        {
            if (this.m_PropertyPageDataChangedDelegate != null)
            {
                this.m_PropertyPageDataChangedDelegate(A_1, ref A_2);
            }
        }

        /// <summary>
        /// Six ref arguments are passed straight through in order; with no handler the call returns
        /// them unchanged.
        /// </summary>
        public void ReadComplete([In, Out] ref object A_1, [In, Out] ref object A_2, [In, Out] ref object A_3, [In, Out] ref object A_4, [In, Out] ref object A_5, [In, Out] ref object A_6)
        {
            if (this.m_ReadCompleteDelegate != null)
            {
                this.m_ReadCompleteDelegate(ref A_1, ref A_2, ref A_3, ref A_4, ref A_5, ref A_6);
            }
        }

        /// <summary>
        /// Single ref argument, forwarded like OnAfterUpdate.
        /// </summary>
        public void WriteComplete([In, Out] ref object A_1)
        {
            if (this.m_WriteCompleteDelegate != null)
            {
                this.m_WriteCompleteDelegate(ref A_1);
            }
        }
    }

    /// <summary>
    /// Event accessors for ICCTagProviderEvents_Event. Each add_/remove_ pair attaches or detaches
    /// one sink helper on a shared connection point. m_ConnectionPoint and m_aEventSinkHelpers are
    /// set together by Init and nulled together by the last removal. Every method that touches them
    /// holds lock(this).
    /// </summary>
    internal sealed class ICCTagProviderEvents_EventProvider : ICCTagProviderEvents_Event, IDisposable
    {
        /// <summary>
        /// One helper per handler added, in the order they were added; the remove_ methods search
        /// it from front to back. It is null whenever there are no subscribers.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Supplied by the constructor and used only by Init to find the connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// The cast runs here, so an object that does not implement IConnectionPointContainer fails
        /// with InvalidCastException at construction, not at the first add.
        /// </summary>
        public ICCTagProviderEvents_EventProvider(object connectionPointContainer)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) connectionPointContainer;
        }

        /// <summary>
        /// Connects lazily: the first add, or the first after the last removal, calls Init. Advise
        /// runs before the delegate is assigned, so a callback that arrives in between finds a null
        /// delegate and is dropped. If Advise throws, the helper never reaches the list.
        /// </summary>
        public void add_OnAfterUpdate(ICCTagProviderEvents_OnAfterUpdateEventHandler handler)
        {
            lock (this)
            {
                ICCTagProviderEvents_SinkHelper helper;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new ICCTagProviderEvents_SinkHelper();
                // The out argument writes the cookie straight into the helper's field, where the
                // remove_ methods read it back.
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OnAfterUpdateDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Same connect, advise, assign and store sequence as add_OnAfterUpdate, storing the
        /// handler in m_OnBeforeUpdateDelegate.
        /// </summary>
        public void add_OnBeforeUpdate(ICCTagProviderEvents_OnBeforeUpdateEventHandler handler)
        {
            lock (this)
            {
                ICCTagProviderEvents_SinkHelper helper;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new ICCTagProviderEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OnBeforeUpdateDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Same sequence as add_OnAfterUpdate; the handler goes into m_OnErrorDelegate.
        /// </summary>
        public void add_OnError(ICCTagProviderEvents_OnErrorEventHandler handler)
        {
            lock (this)
            {
                ICCTagProviderEvents_SinkHelper helper;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new ICCTagProviderEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OnErrorDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Same sequence as add_OnAfterUpdate; the handler goes into m_OnUpdateDelegate.
        /// </summary>
        public void add_OnUpdate(ICCTagProviderEvents_OnUpdateEventHandler handler)
        {
            lock (this)
            {
                ICCTagProviderEvents_SinkHelper helper;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new ICCTagProviderEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OnUpdateDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Same sequence as add_OnAfterUpdate; the handler goes into
        /// m_PropertyPageDataChangedDelegate.
        /// </summary>
        public void add_PropertyPageDataChanged(ICCTagProviderEvents_PropertyPageDataChangedEventHandler handler)
        {
            lock (this)
            {
                ICCTagProviderEvents_SinkHelper helper;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new ICCTagProviderEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_PropertyPageDataChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Same sequence as add_OnAfterUpdate; the handler goes into m_ReadCompleteDelegate.
        /// </summary>
        public void add_ReadComplete(ICCTagProviderEvents_ReadCompleteEventHandler handler)
        {
            lock (this)
            {
                ICCTagProviderEvents_SinkHelper helper;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new ICCTagProviderEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_ReadCompleteDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Same sequence as add_OnAfterUpdate; the handler goes into m_WriteCompleteDelegate.
        /// </summary>
        public void add_WriteComplete(ICCTagProviderEvents_WriteCompleteEventHandler handler)
        {
            lock (this)
            {
                ICCTagProviderEvents_SinkHelper helper;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new ICCTagProviderEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_WriteCompleteDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Only calls GC.SuppressFinalize. Unadvising sinks and releasing the connection point
        /// happen only in the remove_ methods.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Asks the container for the connection point whose IID is the GUID of
        /// ICCTagProviderEvents, then starts an empty helper list. It replaces any existing list,
        /// which is why callers run it only when m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            System.Guid riid = typeof(ICCTagProviderEvents).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Detaches only the first helper whose OnAfterUpdate delegate equals handler, so a handler
        /// added twice needs two removes. It does nothing when there are no subscribers or no
        /// match. Example: with helpers [A, B], removing A leaves [B] and keeps the connection
        /// point. Removing B then sees count == 1 and tears the connection down.
        /// </summary>
        public void remove_OnAfterUpdate(ICCTagProviderEvents_OnAfterUpdateEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // count is read before RemoveAt. So count == 1 later means the list has just
                    // become empty.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        ICCTagProviderEvents_SinkHelper helper = (ICCTagProviderEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Delegate equality compares target and method. A new delegate built from
                        // the same instance and method therefore matches the stored one.
                        if ((helper.m_OnAfterUpdateDelegate != null) && (helper.m_OnAfterUpdateDelegate == handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise with the stored cookie stops the COM source from calling
                            // this sink.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                // Releases this wrapper's reference to the connection point.
                                // Nulling both fields makes the next add run Init again.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Leaving at once matters, because the list is now one shorter than
                            // count, or null.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same search and detach as remove_OnAfterUpdate, matching on m_OnBeforeUpdateDelegate.
        /// </summary>
        public void remove_OnBeforeUpdate(ICCTagProviderEvents_OnBeforeUpdateEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        ICCTagProviderEvents_SinkHelper helper = (ICCTagProviderEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnBeforeUpdateDelegate != null) && (helper.m_OnBeforeUpdateDelegate == handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same search and detach as remove_OnAfterUpdate, matching on m_OnErrorDelegate.
        /// </summary>
        public void remove_OnError(ICCTagProviderEvents_OnErrorEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        ICCTagProviderEvents_SinkHelper helper = (ICCTagProviderEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnErrorDelegate != null) && (helper.m_OnErrorDelegate == handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same search and detach as remove_OnAfterUpdate, matching on m_OnUpdateDelegate.
        /// </summary>
        public void remove_OnUpdate(ICCTagProviderEvents_OnUpdateEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        ICCTagProviderEvents_SinkHelper helper = (ICCTagProviderEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnUpdateDelegate != null) && (helper.m_OnUpdateDelegate == handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same search and detach as remove_OnAfterUpdate, matching on
        /// m_PropertyPageDataChangedDelegate.
        /// </summary>
        public void remove_PropertyPageDataChanged(ICCTagProviderEvents_PropertyPageDataChangedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        ICCTagProviderEvents_SinkHelper helper = (ICCTagProviderEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_PropertyPageDataChangedDelegate != null) && (helper.m_PropertyPageDataChangedDelegate == handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same search and detach as remove_OnAfterUpdate, matching on m_ReadCompleteDelegate.
        /// </summary>
        public void remove_ReadComplete(ICCTagProviderEvents_ReadCompleteEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        ICCTagProviderEvents_SinkHelper helper = (ICCTagProviderEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_ReadCompleteDelegate != null) && (helper.m_ReadCompleteDelegate == handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same search and detach as remove_OnAfterUpdate, matching on m_WriteCompleteDelegate; it
        /// is also a no-op after the last handler is gone.
        /// </summary>
        public void remove_WriteComplete(ICCTagProviderEvents_WriteCompleteEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        ICCTagProviderEvents_SinkHelper helper = (ICCTagProviderEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_WriteCompleteDelegate != null) && (helper.m_WriteCompleteDelegate == handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Members have explicit numbers. Code that passes or stores them as integers depends on those
    /// numbers, so renumbering changes their meaning.
    /// </summary>
    public enum CCSERVERSPECIFIC_TYPE
    {
        SERVERSPECIFIC_COMMENT = 1,
        SERVERSPECIFIC_CYCLE = 2
    }

    /// <summary>
    /// Values are 1, 2 and 4 and must keep those numbers for the same reason as
    /// CCSERVERSPECIFIC_TYPE.
    /// </summary>
    public enum CCTAG_INFOTYPE
    {
        COMMON = 1,
        SERVERNAME = 2,
        IDENTTAGTYPE = 4
    }

    /// <summary>
    /// ComImport with InterfaceIsIUnknown maps the methods, in declaration order, to the vtable
    /// slots that follow IUnknown's three. Reordering or inserting members would make calls reach
    /// the wrong native method.
    /// </summary>
    [ComImport, Guid("0000000e-0000-0000-c000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBindCtx
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RegisterObjectBound([In, MarshalAs(UnmanagedType.IUnknown)] object punk);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RevokeObjectBound([In, MarshalAs(UnmanagedType.IUnknown)] object punk);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReleaseBoundObjects();
        /// <summary>
        /// The struct is passed by reference but marked In only. Options flow to the object, and
        /// nothing is copied back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteSetBindOptions([In] ref tagBIND_OPTS2 pbindopts);
        /// <summary>
        /// In and Out: the caller's struct is sent in and then filled with the current options.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteGetBindOptions([In, Out] ref tagBIND_OPTS2 pbindopts);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetRunningObjectTable([MarshalAs(UnmanagedType.Interface)] out IRunningObjectTable pprot);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RegisterObjectParam([In, MarshalAs(UnmanagedType.LPWStr)] string pszKey, [In, MarshalAs(UnmanagedType.IUnknown)] object punk);
        /// <summary>
        /// Returns the object registered under pszKey as a raw IUnknown in ppunk.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetObjectParam([In, MarshalAs(UnmanagedType.LPWStr)] string pszKey, [MarshalAs(UnmanagedType.IUnknown)] out object ppunk);
        /// <summary>
        /// Yields an IEnumString over the keys registered through RegisterObjectParam.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnumObjectParam([MarshalAs(UnmanagedType.Interface)] out IEnumString ppenum);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RevokeObjectParam([In, MarshalAs(UnmanagedType.LPWStr)] string pszKey);
    }
}

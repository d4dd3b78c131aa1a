/*
 * Declares the dispatch event interface that a tag provider raises, plus one delegate per event
 * with matching parameters. A companion interface gives each event an add_ and remove_ method, so
 * subscribers pass delegates instead of implementing the sink themselves. ComEventInterface names
 * ICCTagProviderEvents_EventProvider as the type that carries out those add and remove calls.
 * BIND_OPTS2 is an unrelated options structure declared alongside.
 */
namespace CCVAR2TAGPROVIDERLib
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, Guid("E10B5C70-8AA8-11D2-A44D-00A0C9DBB64F"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ICCTagProviderEvents
    {
        void OnUpdate([In, Out] ref object A_1, [In, Out] ref object A_2, [In, Out] ref object A_3, [In, Out] ref object A_4, [In, Out] ref object A_5);
        void ReadComplete([In, Out] ref object A_1, [In, Out] ref object A_2, [In, Out] ref object A_3, [In, Out] ref object A_4, [In, Out] ref object A_5, [In, Out] ref object A_6);
        void WriteComplete([In, Out] ref object A_1);
        void OnError(int A_1, string A_2);
        void OnBeforeUpdate([In, Out] ref object A_1);
        void OnAfterUpdate([In, Out] ref object A_1);
        void PropertyPageDataChanged(string A_1, [In, Out] ref object A_2);
    }

    /// <summary>
    /// Each delegate mirrors one event method parameter for parameter, ref included, so a handler
    /// can assign to an argument as well as read it.
    /// </summary>
    public delegate void ICCTagProviderEvents_OnUpdateEventHandler(ref object A_1, ref object A_2, ref object A_3, ref object A_4, ref object A_5);
    public delegate void ICCTagProviderEvents_ReadCompleteEventHandler(ref object A_1, ref object A_2, ref object A_3, ref object A_4, ref object A_5, ref object A_6);
    public delegate void ICCTagProviderEvents_WriteCompleteEventHandler(ref object A_1);
    public delegate void ICCTagProviderEvents_OnErrorEventHandler(int A_1, string A_2);
    public delegate void ICCTagProviderEvents_OnBeforeUpdateEventHandler(ref object A_1);
    public delegate void ICCTagProviderEvents_OnAfterUpdateEventHandler(ref object A_1);
    public delegate void ICCTagProviderEvents_PropertyPageDataChangedEventHandler(string A_1, ref object A_2);

    [ComEventInterface(typeof(ICCTagProviderEvents), typeof(ICCTagProviderEvents_EventProvider))]
    public interface ICCTagProviderEvents_Event
    {
        void add_OnUpdate(ICCTagProviderEvents_OnUpdateEventHandler handler);
        void remove_OnUpdate(ICCTagProviderEvents_OnUpdateEventHandler handler);
        void add_ReadComplete(ICCTagProviderEvents_ReadCompleteEventHandler handler);
        void remove_ReadComplete(ICCTagProviderEvents_ReadCompleteEventHandler handler);
        void add_WriteComplete(ICCTagProviderEvents_WriteCompleteEventHandler handler);
        void remove_WriteComplete(ICCTagProviderEvents_WriteCompleteEventHandler handler);
        void add_OnError(ICCTagProviderEvents_OnErrorEventHandler handler);
        void remove_OnError(ICCTagProviderEvents_OnErrorEventHandler handler);
        void add_OnBeforeUpdate(ICCTagProviderEvents_OnBeforeUpdateEventHandler handler);
        void remove_OnBeforeUpdate(ICCTagProviderEvents_OnBeforeUpdateEventHandler handler);
        void add_OnAfterUpdate(ICCTagProviderEvents_OnAfterUpdateEventHandler handler);
        void remove_OnAfterUpdate(ICCTagProviderEvents_OnAfterUpdateEventHandler handler);
        void add_PropertyPageDataChanged(ICCTagProviderEvents_PropertyPageDataChangedEventHandler handler);
        void remove_PropertyPageDataChanged(ICCTagProviderEvents_PropertyPageDataChangedEventHandler handler);
    }

    public struct tagBIND_OPTS2
    {
        /// <summary>
        /// By the BIND_OPTS convention cbStruct holds the structure's size in bytes, which tells
        /// the callee which version of the structure it received.
        /// </summary>
        public uint cbStruct;
        public uint grfFlags;
        public uint grfMode;
        public uint dwTickCountDeadline;
        public uint dwTrackFlags;
        public uint dwClassContext;
        public uint locale;
        /// <summary>
        /// Kept as a raw pointer, so the marshaler copies only the address.
        /// </summary>
        public IntPtr pServerInfo;
    }
}

#pragma warning disable 1591

namespace SPortLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Dispatch interface for SPortAx Control
    /// </summary>
    [TypeLibType(((short)(4288)))]
    [Guid("2431A5ED-B203-4B48-B541-C6EC7AA34192")]
    [ComImport()]
    public interface ISPortAx
    {
        
        /// <summary>
        /// Proxy for COM <c>Open</c> method.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Open([In()] [MarshalAs(UnmanagedType.BStr)] string Port);
        
        /// <summary>
        /// Proxy for COM <c>Close</c> method.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Close();
        
        /// <summary>
        /// Proxy for COM <c>Read</c> method.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Read(out byte Buf, out int Count);
        
        /// <summary>
        /// Proxy for COM <c>Write</c> method.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Write([In()] ref byte Buf, [In()] int Count);
        
        /// <summary>
        /// Proxy for COM <c>ReadStr</c> method.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ReadStr();
        
        /// <summary>
        /// Proxy for COM <c>WriteStr</c> method.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int WriteStr([In()] [MarshalAs(UnmanagedType.BStr)] string String);
        
        /// <summary>
        /// Proxy for COM <c>PurgeQueue</c> method.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool PurgeQueue();
        
        /// <summary>
        /// Proxy for COM <c>InitString</c> method.
        /// </summary>
        [DispId(40)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void InitString([In()] [MarshalAs(UnmanagedType.BStr)] string String);
        
        /// <summary>
        /// Proxy for COM <c>GetPortName</c> method.
        /// </summary>
        [DispId(42)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPortName(int iNumber);
        
        /// <summary>
        /// Proxy for COM <c>ReadVariant</c> method.
        /// </summary>
        [DispId(43)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ReadVariant([In()] int Count);
        
        /// <summary>
        /// Proxy for COM <c>WriteVariant</c> method.
        /// </summary>
        [DispId(44)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int WriteVariant([In()] [MarshalAs(UnmanagedType.Struct)] object Data);
        
        /// <summary>
        /// Proxy for COM <c>SetXon</c> method.
        /// </summary>
        [DispId(55)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetXon();
        
        /// <summary>
        /// Proxy for COM <c>SetXoff</c> method.
        /// </summary>
        [DispId(56)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetXoff();
        
        /// <summary>
        /// Proxy for COM <c>PortIsAvaliable</c> method.
        /// </summary>
        [DispId(58)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool PortIsAvaliable([In()] [MarshalAs(UnmanagedType.BStr)] string Port);
        
        /// <summary>
        /// Proxy for COM <c>SetLatencyExpiry</c> method.
        /// </summary>
        [DispId(59)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetLatencyExpiry([In()] int MSecs);
    }
    
    /// <summary>
    /// SPortAx Control
    /// </summary>
    [Guid("2431A5ED-B203-4B48-B541-C6EC7AA34192")]
    [CoClass(typeof(SPortAxClass))]
    [ComImport()]
    public interface SPortAx : ISPortAx, _ISPortAxEvents_Event
    {
    }
    
    /// <summary>
    /// SPortAx Control
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("14E95046-BEC7-46D2-B9E3-74B1AD14AC65")]
    [ComSourceInterfaces("SPortLib._ISPortAxEvents\0\0")]
    [TypeLibType(((short)(6)))]
    [ComImport()]
    public class SPortAxClass : ISPortAx, SPortAx, _ISPortAxEvents_Event
    {
        
        /// <summary>
        /// Proxy for COM <c>Open</c> method.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Open([In()] [MarshalAs(UnmanagedType.BStr)] string Port);
        
        /// <summary>
        /// Proxy for COM <c>Close</c> method.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Close();
        
        /// <summary>
        /// Proxy for COM <c>Read</c> method.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Read(out byte Buf, out int Count);
        
        /// <summary>
        /// Proxy for COM <c>Write</c> method.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Write([In()] ref byte Buf, [In()] int Count);
        
        /// <summary>
        /// Proxy for COM <c>ReadStr</c> method.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ReadStr();
        
        /// <summary>
        /// Proxy for COM <c>WriteStr</c> method.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int WriteStr([In()] [MarshalAs(UnmanagedType.BStr)] string String);
        
        /// <summary>
        /// Proxy for COM <c>PurgeQueue</c> method.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool PurgeQueue();
        
        /// <summary>
        /// Proxy for COM <c>InitString</c> method.
        /// </summary>
        [DispId(40)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void InitString([In()] [MarshalAs(UnmanagedType.BStr)] string String);
        
        /// <summary>
        /// Proxy for COM <c>GetPortName</c> method.
        /// </summary>
        [DispId(42)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPortName(int iNumber);
        
        /// <summary>
        /// Proxy for COM <c>ReadVariant</c> method.
        /// </summary>
        [DispId(43)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ReadVariant([In()] int Count);
        
        /// <summary>
        /// Proxy for COM <c>WriteVariant</c> method.
        /// </summary>
        [DispId(44)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int WriteVariant([In()] [MarshalAs(UnmanagedType.Struct)] object Data);
        
        /// <summary>
        /// Proxy for COM <c>SetXon</c> method.
        /// </summary>
        [DispId(55)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetXon();
        
        /// <summary>
        /// Proxy for COM <c>SetXoff</c> method.
        /// </summary>
        [DispId(56)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetXoff();
        
        /// <summary>
        /// Proxy for COM <c>PortIsAvaliable</c> method.
        /// </summary>
        [DispId(58)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool PortIsAvaliable([In()] [MarshalAs(UnmanagedType.BStr)] string Port);
        
        /// <summary>
        /// Proxy for COM <c>SetLatencyExpiry</c> method.
        /// </summary>
        [DispId(59)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetLatencyExpiry([In()] int MSecs);
        
        /// <summary>
        /// Event for COM <c>OnRxChar</c>.
        /// </summary>
        public virtual extern event _ISPortAxEvents_OnRxCharEventHandler OnRxChar;
        
        /// <summary>
        /// Event for COM <c>OnCTS</c>.
        /// </summary>
        public virtual extern event _ISPortAxEvents_OnCTSEventHandler OnCTS;
        
        /// <summary>
        /// Event for COM <c>OnDSR</c>.
        /// </summary>
        public virtual extern event _ISPortAxEvents_OnDSREventHandler OnDSR;
        
        /// <summary>
        /// Event for COM <c>OnRing</c>.
        /// </summary>
        public virtual extern event _ISPortAxEvents_OnRingEventHandler OnRing;
        
        /// <summary>
        /// Event for COM <c>OnBreak</c>.
        /// </summary>
        public virtual extern event _ISPortAxEvents_OnBreakEventHandler OnBreak;
        
        /// <summary>
        /// Event for COM <c>OnDCD</c>.
        /// </summary>
        public virtual extern event _ISPortAxEvents_OnDCDEventHandler OnDCD;
        
        /// <summary>
        /// Event for COM <c>OnTxEmpty</c>.
        /// </summary>
        public virtual extern event _ISPortAxEvents_OnTxEmptyEventHandler OnTxEmpty;
        
        /// <summary>
        /// Event for COM <c>OnRxFlag</c>.
        /// </summary>
        public virtual extern event _ISPortAxEvents_OnRxFlagEventHandler OnRxFlag;
        
        /// <summary>
        /// Event for COM <c>OnCommEvent</c>.
        /// </summary>
        public virtual extern event _ISPortAxEvents_OnCommEventEventHandler OnCommEvent;
        
        /// <summary>
        /// Event for COM <c>OnCommError</c>.
        /// </summary>
        public virtual extern event _ISPortAxEvents_OnCommErrorEventHandler OnCommError;
        
        /// <summary>
        /// Event for COM <c>OnLatencyExpiry</c>.
        /// </summary>
        public virtual extern event _ISPortAxEvents_OnLatencyExpiryEventHandler OnLatencyExpiry;
        
        /// <summary>
        /// Event for COM <c>OnPortAdded</c>.
        /// </summary>
        public virtual extern event _ISPortAxEvents_OnPortAddedEventHandler OnPortAdded;
        
        /// <summary>
        /// Event for COM <c>OnPortRemoved</c>.
        /// </summary>
        public virtual extern event _ISPortAxEvents_OnPortRemovedEventHandler OnPortRemoved;
        
        /// <summary>
        /// Event for COM <c>OnChangePortsList</c>.
        /// </summary>
        public virtual extern event _ISPortAxEvents_OnChangePortsListEventHandler OnChangePortsList;
    }
    
    /// <summary>
    /// Event interface for SPortAx Control
    /// </summary>
    [Guid("2FD15EA0-BBCD-4998-8679-12D6A16C25B9")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(((short)(4096)))]
    [ComImport()]
    public interface _ISPortAxEvents
    {
        
        /// <summary>
        /// This is a dispatch-only sink, so the control raises each event by its DispId rather than
        /// by the method's name or position. The ids 1 to 14 must match what the control sends.
        /// Renumbering or reordering these members without changing the ids is harmless, but
        /// changing an id silently sends that event to the wrong handler or drops it. lCount
        /// arrives as a 32-bit int and must keep that type, because the matching delegate declared
        /// below uses the same signature.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnRxChar([In()] int lCount);
        
        /// <summary>
        /// The bool parameters in this interface carry line-signal states as the control passes
        /// them. The parameter type must match _ISPortAxEvents_OnCTSEventHandler exactly. If the
        /// sink method and its delegate differ in signature, the event cannot be bound to that
        /// handler.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnCTS([In()] bool bCts);
        
        /// <summary>
        /// DispId 3 pairs with _ISPortAxEvents_OnDSREventHandler. The same rule applies as for the
        /// other signal events: the id and the bool parameter must stay as the control defines
        /// them.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnDSR([In()] bool bDsr);
        
        /// <summary>
        /// DispId 4 pairs with _ISPortAxEvents_OnRingEventHandler. Its bool argument follows the
        /// same marshaling as the other signal events in this interface.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnRing([In()] bool bRing);
        
        /// <summary>
        /// This event has no arguments, and its delegate takes none either. If a parameter is added
        /// here but not to the delegate, the two signatures no longer match.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnBreak();
        
        /// <summary>
        /// DispId 6 pairs with _ISPortAxEvents_OnDCDEventHandler. The gap-free ids from 1 to 14 are
        /// the dispatch numbers; they are not array indexes.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnDCD([In()] bool bDcd);
        
        /// <summary>
        /// This takes no arguments. Its DispId of 7 is independent of the DispId 7 on
        /// ISPortAx.PurgeQueue, because events and methods live in separate dispatch interfaces.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnTxEmpty();
        
        /// <summary>
        /// This takes no arguments and pairs with _ISPortAxEvents_OnRxFlagEventHandler.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnRxFlag();
        
        /// <summary>
        /// lEvent is passed through as a raw int. Its values are defined by the control, not by
        /// this interface, so handlers should treat it as opaque unless they check it against the
        /// control's own definitions.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnCommEvent([In()] int lEvent);
        
        /// <summary>
        /// lError is a raw int from the control, passed unchanged. It is separate from the int
        /// results returned by methods such as Write or WriteStr on ISPortAx.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnCommError([In()] int lError);
        
        /// <summary>
        /// This takes no arguments. It relates to ISPortAx.SetLatencyExpiry, which takes a
        /// millisecond count, but this sink only reports that the event fired and carries no timing
        /// value.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnLatencyExpiry();
        
        /// <summary>
        /// The port name arrives as a BSTR and is marshaled to a managed string. The MarshalAs on
        /// this method and on _ISPortAxEvents_OnPortAddedEventHandler must agree. The name can be
        /// passed to ISPortAx.Open or PortIsAvaliable, which take a BSTR in the same way.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnPortAdded([In()] [MarshalAs(UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// This mirrors OnPortAdded with the same BSTR marshaling. A handler should not assume the
        /// removed port was ever reported through OnPortAdded, because nothing in this interface
        /// ties the two events together.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnPortRemoved([In()] [MarshalAs(UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// This takes no arguments, so a handler that needs the current list has to query it
        /// itself, for example through ISPortAx.GetPortName. This is the last DispId; any new event
        /// needs an id that the control actually raises.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnChangePortsList();
    }
    
    /// <summary>
    /// Delegate declaration for sink interface method SPortLib._ISPortAxEvents.OnBreak
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISPortAxEvents_OnBreakEventHandler();
    
    /// <summary>
    /// Delegate declaration for sink interface method SPortLib._ISPortAxEvents.OnCTS
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISPortAxEvents_OnCTSEventHandler([In()] bool bCts);
    
    /// <summary>
    /// Delegate declaration for sink interface method SPortLib._ISPortAxEvents.OnChangePortsList
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISPortAxEvents_OnChangePortsListEventHandler();
    
    /// <summary>
    /// Delegate declaration for sink interface method SPortLib._ISPortAxEvents.OnCommError
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISPortAxEvents_OnCommErrorEventHandler([In()] int lError);
    
    /// <summary>
    /// Delegate declaration for sink interface method SPortLib._ISPortAxEvents.OnCommEvent
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISPortAxEvents_OnCommEventEventHandler([In()] int lEvent);
    
    /// <summary>
    /// Delegate declaration for sink interface method SPortLib._ISPortAxEvents.OnDCD
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISPortAxEvents_OnDCDEventHandler([In()] bool bDcd);
    
    /// <summary>
    /// Delegate declaration for sink interface method SPortLib._ISPortAxEvents.OnDSR
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISPortAxEvents_OnDSREventHandler([In()] bool bDsr);
    
    /// <summary>
    /// Delegate declaration for sink interface method SPortLib._ISPortAxEvents.OnLatencyExpiry
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISPortAxEvents_OnLatencyExpiryEventHandler();
    
    /// <summary>
    /// Delegate declaration for sink interface method SPortLib._ISPortAxEvents.OnPortAdded
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISPortAxEvents_OnPortAddedEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string Name);
    
    /// <summary>
    /// Delegate declaration for sink interface method SPortLib._ISPortAxEvents.OnPortRemoved
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISPortAxEvents_OnPortRemovedEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string Name);
    
    /// <summary>
    /// Delegate declaration for sink interface method SPortLib._ISPortAxEvents.OnRing
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISPortAxEvents_OnRingEventHandler([In()] bool bRing);
    
    /// <summary>
    /// Delegate declaration for sink interface method SPortLib._ISPortAxEvents.OnRxChar
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISPortAxEvents_OnRxCharEventHandler([In()] int lCount);
    
    /// <summary>
    /// Delegate declaration for sink interface method SPortLib._ISPortAxEvents.OnRxFlag
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISPortAxEvents_OnRxFlagEventHandler();
    
    /// <summary>
    /// Delegate declaration for sink interface method SPortLib._ISPortAxEvents.OnTxEmpty
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISPortAxEvents_OnTxEmptyEventHandler();
    
    /// <summary>
    /// Events of the SPortAx Control, served by _ISPortAxEvents_EventProvider
    /// </summary>
    [ComEventInterface(typeof(_ISPortAxEvents), typeof(_ISPortAxEvents_EventProvider))]
    [TypeLibType(((short)(16)))]
    [ComVisible(false)]
    public interface _ISPortAxEvents_Event
    {
        
        /// <summary>
        /// Event for COM <c>OnRxChar</c>.
        /// </summary>
        event _ISPortAxEvents_OnRxCharEventHandler OnRxChar;
        
        /// <summary>
        /// Event for COM <c>OnCTS</c>.
        /// </summary>
        event _ISPortAxEvents_OnCTSEventHandler OnCTS;
        
        /// <summary>
        /// Event for COM <c>OnDSR</c>.
        /// </summary>
        event _ISPortAxEvents_OnDSREventHandler OnDSR;
        
        /// <summary>
        /// Event for COM <c>OnRing</c>.
        /// </summary>
        event _ISPortAxEvents_OnRingEventHandler OnRing;
        
        /// <summary>
        /// Event for COM <c>OnBreak</c>.
        /// </summary>
        event _ISPortAxEvents_OnBreakEventHandler OnBreak;
        
        /// <summary>
        /// Event for COM <c>OnDCD</c>.
        /// </summary>
        event _ISPortAxEvents_OnDCDEventHandler OnDCD;
        
        /// <summary>
        /// Event for COM <c>OnTxEmpty</c>.
        /// </summary>
        event _ISPortAxEvents_OnTxEmptyEventHandler OnTxEmpty;
        
        /// <summary>
        /// Event for COM <c>OnRxFlag</c>.
        /// </summary>
        event _ISPortAxEvents_OnRxFlagEventHandler OnRxFlag;
        
        /// <summary>
        /// Event for COM <c>OnCommEvent</c>.
        /// </summary>
        event _ISPortAxEvents_OnCommEventEventHandler OnCommEvent;
        
        /// <summary>
        /// Event for COM <c>OnCommError</c>.
        /// </summary>
        event _ISPortAxEvents_OnCommErrorEventHandler OnCommError;
        
        /// <summary>
        /// Event for COM <c>OnLatencyExpiry</c>.
        /// </summary>
        event _ISPortAxEvents_OnLatencyExpiryEventHandler OnLatencyExpiry;
        
        /// <summary>
        /// Event for COM <c>OnPortAdded</c>.
        /// </summary>
        event _ISPortAxEvents_OnPortAddedEventHandler OnPortAdded;
        
        /// <summary>
        /// Event for COM <c>OnPortRemoved</c>.
        /// </summary>
        event _ISPortAxEvents_OnPortRemovedEventHandler OnPortRemoved;
        
        /// <summary>
        /// Event for COM <c>OnChangePortsList</c>.
        /// </summary>
        event _ISPortAxEvents_OnChangePortsListEventHandler OnChangePortsList;
    }
}
#pragma warning restore 1591

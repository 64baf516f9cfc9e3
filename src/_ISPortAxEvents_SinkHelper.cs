/*
 * Receives serial-port notifications through the _ISPortAxEvents interface and relays each one to
 * its own delegate field, one field per callback. Callers assign the public m_On...Delegate
 * fields. Each interface method checks its field and, when the field is set, invokes it with the
 * same arguments. An unassigned field simply drops that notification. Apart from these fields and
 * the integer m_dwCookie, the class keeps no state between callbacks.
 */
namespace SPortLib
{
    /// <summary>
    /// ClassInterfaceType.None means COM sees no generated class interface, only the implemented
    /// _ISPortAxEvents interface.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _ISPortAxEvents_SinkHelper : SPortLib._ISPortAxEvents
    {
        /// <summary>
        /// Every delegate field starts null, and a field left null turns its callback into a no-op
        /// rather than an error.
        /// </summary>
        public SPortLib._ISPortAxEvents_OnRxCharEventHandler m_OnRxCharDelegate = null;

        public SPortLib._ISPortAxEvents_OnCTSEventHandler m_OnCTSDelegate = null;

        public SPortLib._ISPortAxEvents_OnDSREventHandler m_OnDSRDelegate = null;

        public SPortLib._ISPortAxEvents_OnRingEventHandler m_OnRingDelegate = null;

        public SPortLib._ISPortAxEvents_OnBreakEventHandler m_OnBreakDelegate = null;

        public SPortLib._ISPortAxEvents_OnDCDEventHandler m_OnDCDDelegate = null;

        public SPortLib._ISPortAxEvents_OnTxEmptyEventHandler m_OnTxEmptyDelegate = null;

        public SPortLib._ISPortAxEvents_OnRxFlagEventHandler m_OnRxFlagDelegate = null;

        public SPortLib._ISPortAxEvents_OnCommEventEventHandler m_OnCommEventDelegate = null;

        public SPortLib._ISPortAxEvents_OnCommErrorEventHandler m_OnCommErrorDelegate = null;

        public SPortLib._ISPortAxEvents_OnLatencyExpiryEventHandler m_OnLatencyExpiryDelegate = null;

        public SPortLib._ISPortAxEvents_OnPortAddedEventHandler m_OnPortAddedDelegate = null;

        public SPortLib._ISPortAxEvents_OnPortRemovedEventHandler m_OnPortRemovedDelegate = null;

        public SPortLib._ISPortAxEvents_OnChangePortsListEventHandler m_OnChangePortsListDelegate = null;

        /// <summary>
        /// Starts at 0, and no method in this class reads or writes it.
        /// </summary>
        public int m_dwCookie = 0;

        /// <summary>
        /// Internal, so only code inside this assembly can create a sink.
        /// </summary>
        internal _ISPortAxEvents_SinkHelper()
        {
        }

        /// <summary>
        /// lCount is passed through unchanged, and this method neither checks nor adjusts its
        /// value.
        /// </summary>
        public void OnRxChar(int lCount)
        {
            if ((this.m_OnRxCharDelegate != null))
            {
                this.m_OnRxCharDelegate(lCount);
            }
        }

        public void OnCTS(bool bCts)
        {
            if ((this.m_OnCTSDelegate != null))
            {
                this.m_OnCTSDelegate(bCts);
            }
        }

        public void OnDSR(bool bDsr)
        {
            if ((this.m_OnDSRDelegate != null))
            {
                this.m_OnDSRDelegate(bDsr);
            }
        }

        public void OnRing(bool bRing)
        {
            if ((this.m_OnRingDelegate != null))
            {
                this.m_OnRingDelegate(bRing);
            }
        }

        /// <summary>
        /// Callbacks like this one carry no data, so the delegate is invoked with no arguments.
        /// </summary>
        public void OnBreak()
        {
            if ((this.m_OnBreakDelegate != null))
            {
                this.m_OnBreakDelegate();
            }
        }

        public void OnDCD(bool bDcd)
        {
            if ((this.m_OnDCDDelegate != null))
            {
                this.m_OnDCDDelegate(bDcd);
            }
        }

        public void OnTxEmpty()
        {
            if ((this.m_OnTxEmptyDelegate != null))
            {
                this.m_OnTxEmptyDelegate();
            }
        }

        public void OnRxFlag()
        {
            if ((this.m_OnRxFlagDelegate != null))
            {
                this.m_OnRxFlagDelegate();
            }
        }

        /// <summary>
        /// lEvent here and lError below are handed on as raw integers, with no mapping to named
        /// values.
        /// </summary>
        public void OnCommEvent(int lEvent)
        {
            if ((this.m_OnCommEventDelegate != null))
            {
                this.m_OnCommEventDelegate(lEvent);
            }
        }

        public void OnCommError(int lError)
        {
            if ((this.m_OnCommErrorDelegate != null))
            {
                this.m_OnCommErrorDelegate(lError);
            }
        }

        public void OnLatencyExpiry()
        {
            if ((this.m_OnLatencyExpiryDelegate != null))
            {
                this.m_OnLatencyExpiryDelegate();
            }
        }

        /// <summary>
        /// The port name string is forwarded exactly as received, including a null value.
        /// </summary>
        public void OnPortAdded(string Name)
        {
            if ((this.m_OnPortAddedDelegate != null))
            {
                this.m_OnPortAddedDelegate(Name);
            }
        }

        public void OnPortRemoved(string Name)
        {
            if ((this.m_OnPortRemovedDelegate != null))
            {
                this.m_OnPortRemovedDelegate(Name);
            }
        }

        /// <summary>
        /// Follows the same pattern as the other callbacks, so nothing is invoked when no handler
        /// is assigned.
        /// </summary>
        public void OnChangePortsList()
        {
            if ((this.m_OnChangePortsListDelegate != null))
            {
                this.m_OnChangePortsListDelegate();
            }
        }
    }
}

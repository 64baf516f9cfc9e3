/*
 * Implements each event of _ISPortAxEvents_Event explicitly, so handlers are added or removed only
 * through a reference of that interface type, and routes each add and remove to the provider's
 * add_ or remove_ method of the same name. Finalize tears the connection down under a lock on the
 * provider. It unadvises each sink helper by its cookie, then releases the connection point's
 * runtime wrapper. Last, it drops both references, so a second call finds nothing to do.
 */
namespace SPortLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    ///  The events of _ISPortAxEvents_Event, each forwarding to its add_ and remove_ method, and
    ///  the clean-up that Dispose runs.
    /// </summary>
    internal sealed partial class _ISPortAxEvents_EventProvider
    {
        /// <summary>
        /// Explicit implementation: Program and the tests reach this event only because they hold
        /// the provider as _ISPortAxEvents_Event, and a handler here takes the count of bytes that
        /// arrived.
        /// </summary>
        event _ISPortAxEvents_OnRxCharEventHandler _ISPortAxEvents_Event.OnRxChar
        {
            add { add_OnRxChar(value); }
            remove { remove_OnRxChar(value); }
        }

        event _ISPortAxEvents_OnCTSEventHandler _ISPortAxEvents_Event.OnCTS
        {
            add { add_OnCTS(value); }
            remove { remove_OnCTS(value); }
        }

        event _ISPortAxEvents_OnDSREventHandler _ISPortAxEvents_Event.OnDSR
        {
            add { add_OnDSR(value); }
            remove { remove_OnDSR(value); }
        }

        event _ISPortAxEvents_OnRingEventHandler _ISPortAxEvents_Event.OnRing
        {
            add { add_OnRing(value); }
            remove { remove_OnRing(value); }
        }

        event _ISPortAxEvents_OnBreakEventHandler _ISPortAxEvents_Event.OnBreak
        {
            add { add_OnBreak(value); }
            remove { remove_OnBreak(value); }
        }

        event _ISPortAxEvents_OnDCDEventHandler _ISPortAxEvents_Event.OnDCD
        {
            add { add_OnDCD(value); }
            remove { remove_OnDCD(value); }
        }

        event _ISPortAxEvents_OnTxEmptyEventHandler _ISPortAxEvents_Event.OnTxEmpty
        {
            add { add_OnTxEmpty(value); }
            remove { remove_OnTxEmpty(value); }
        }

        event _ISPortAxEvents_OnRxFlagEventHandler _ISPortAxEvents_Event.OnRxFlag
        {
            add { add_OnRxFlag(value); }
            remove { remove_OnRxFlag(value); }
        }

        event _ISPortAxEvents_OnCommEventEventHandler _ISPortAxEvents_Event.OnCommEvent
        {
            add { add_OnCommEvent(value); }
            remove { remove_OnCommEvent(value); }
        }

        event _ISPortAxEvents_OnCommErrorEventHandler _ISPortAxEvents_Event.OnCommError
        {
            add { add_OnCommError(value); }
            remove { remove_OnCommError(value); }
        }

        event _ISPortAxEvents_OnLatencyExpiryEventHandler _ISPortAxEvents_Event.OnLatencyExpiry
        {
            add { add_OnLatencyExpiry(value); }
            remove { remove_OnLatencyExpiry(value); }
        }

        event _ISPortAxEvents_OnPortAddedEventHandler _ISPortAxEvents_Event.OnPortAdded
        {
            add { add_OnPortAdded(value); }
            remove { remove_OnPortAdded(value); }
        }

        event _ISPortAxEvents_OnPortRemovedEventHandler _ISPortAxEvents_Event.OnPortRemoved
        {
            add { add_OnPortRemoved(value); }
            remove { remove_OnPortRemoved(value); }
        }

        event _ISPortAxEvents_OnChangePortsListEventHandler _ISPortAxEvents_Event.OnChangePortsList
        {
            add { add_OnChangePortsList(value); }
            remove { remove_OnChangePortsList(value); }
        }

        /// <summary>
        /// Unadvises every helper still connected and releases the connection point, leaving the
        /// state the last remove leaves. Nothing happens when no connection is open.
        /// </summary>
        public void Finalize()
        {
            // Locks the provider object itself, so any other code locking on the same object waits
            // until teardown ends.
            lock (this)
            {
                // After a first call sets this to null, a later call skips the whole teardown.
                if (m_ConnectionPoint != null)
                {
                    foreach (_ISPortAxEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    // Must come after the loop, because every Unadvise call goes through this
                    // wrapper.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    // Clearing both leaves the provider as if it had never connected.
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }
    }
}

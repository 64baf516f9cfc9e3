/*
 * Turns .NET event subscriptions into COM connection-point advisories on a container object passed
 * to the constructor. The first add_ call for any event looks up one shared connection point
 * through Init, and later add_ calls reuse it. Every handler gets its own sink helper object,
 * advised separately, and its cookie is kept in a shared list. The matching remove_ method finds
 * that helper by delegate equality and unadvises its cookie. Once the last helper is gone, it
 * releases the connection point and clears the list, so the next add_ starts over. All add_ and
 * remove_ methods lock on the instance.
 */
namespace SPortLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;

    /// <summary>
    ///  Event source helper class for the _ISPortAxEvents connection point.
    /// </summary>	
    [ComVisible(false)]
    internal sealed partial class _ISPortAxEvents_EventProvider : _ISPortAxEvents_Event, IDisposable
    {
        /// <summary>
        /// Connects lazily to the container's connection point for one outgoing interface. It is
        /// only reached from add_ methods, under the instance lock, while m_ConnectionPoint is
        /// null, so two concurrent first subscriptions cannot look it up twice.
        /// </summary>
        void Init()
        {
            IConnectionPoint pCP;

            // The interface ID is built from a raw 16-byte array using the Guid(byte[])
            // constructor's byte layout, so any edit here must keep that layout and the exact byte
            // order.
            Guid diid = new Guid(new byte[] { 0xa0, 0x5e, 0xd1, 0x2f, 0xcd, 0xbb, 0x98, 0x49, 0x86, 0x79, 0x12, 0xd6, 0xa1, 0x6c, 0x25, 0xb9 });
            // FindConnectionPoint reports failure by throwing through the ComTypes interop
            // signature. In that case m_ConnectionPoint and the list stay null, the calling add_
            // method passes the exception on, and no handler is recorded.
            m_ConnectionPointContainer.FindConnectionPoint(ref diid, out pCP);
            m_ConnectionPoint = pCP;
            // The list is created only alongside a fresh connection point. The remove_ methods
            // treat a null list as the sign that nothing is subscribed.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribes one handler. Each call advises a separate sink helper, so adding the same
        /// delegate twice yields two helpers with two cookies, and each one needs its own remove
        /// call.
        /// </summary>
        public void add_OnRxChar(_ISPortAxEvents_OnRxCharEventHandler eventSink)
        {
            // The instance monitor serializes every add_ and remove_ across all event types,
            // because they share m_ConnectionPoint and m_aEventSinkHelpers.
            lock (this)
            {
                // Testing the connection point instead of the list works because Init and the last
                // remove_ set and clear both fields together.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                // Only this event's delegate field is assigned on the new helper. The remove_
                // methods for other events compare only their own field, which this method never
                // assigns.
                _ISPortAxEvents_SinkHelper pSinkHelper = new _ISPortAxEvents_SinkHelper();
                int dwCookie = 0;
                // Advise runs before the helper is stored. If it throws, the list is left
                // unchanged and nothing needs undoing, and a connection point just obtained by
                // Init stays for the next attempt.
                m_ConnectionPoint.Advise(pSinkHelper, out dwCookie);
                // The cookie is the only handle Unadvise accepts later, so it must travel with the
                // helper.
                pSinkHelper.m_dwCookie = dwCookie;
                pSinkHelper.m_OnRxCharDelegate = eventSink;
                // For example, after subscribing handlers A then B, the list holds [helperA,
                // helperB] with their two cookies, and removal searches it in that order.
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes the first helper whose OnRxChar delegate equals the argument under
        /// Delegate.Equals, which compares target and method. An unknown handler, or a call before
        /// any add_, changes nothing and throws nothing.
        /// </summary>
        public void remove_OnRxChar(_ISPortAxEvents_OnRxCharEventHandler eventSink)
        {
            lock (this)
            {
                // A null list means no connection point is held, either because nothing was ever
                // added or because the last helper was removed.
                if (m_aEventSinkHelpers != null)
                {
                    // cnt is the count before removal and only feeds the loop bound and the
                    // last-helper test. The loop exits right after RemoveAt, so shifted indices
                    // are never read.
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index1 = 0; index1 < cnt; index1++)
                    {
                        _ISPortAxEvents_SinkHelper sinkHelper = (_ISPortAxEvents_SinkHelper)m_aEventSinkHelpers[index1];
                        // The null check skips helpers created by other events' add_ methods,
                        // whose OnRxChar field this class never assigns.
                        if (sinkHelper.m_OnRxCharDelegate != null && sinkHelper.m_OnRxCharDelegate.Equals(eventSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(index1);
                            // The helper leaves the list before Unadvise runs, so if Unadvise
                            // throws, the list no longer holds it and the connection point is
                            // kept.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // cnt == 1 means the list held only this helper and is now empty. For
                            // example, with [helperA, helperB], removing A sees cnt 2 and keeps
                            // the connection point. Removing B next sees cnt 1, releases the
                            // connection point's runtime wrapper and nulls both fields, so a later
                            // add_ calls Init again.
                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Stopping at the first match removes one subscription per call, so a
                            // delegate added twice needs two remove calls.
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Follows the add_OnRxChar steps but fills the helper's OnCTS slot. Because all events
        /// share one list and one connection point, an OnCTS subscription keeps the connection
        /// alive after every OnRxChar handler is gone.
        /// </summary>
        public void add_OnCTS(_ISPortAxEvents_OnCTSEventHandler eventSink)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _ISPortAxEvents_SinkHelper pSinkHelper = new _ISPortAxEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(pSinkHelper, out dwCookie);
                pSinkHelper.m_dwCookie = dwCookie;
                pSinkHelper.m_OnCTSDelegate = eventSink;
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
        }

        /// <summary>
        /// Searches the shared list, which holds helpers for every event, but matches only on the
        /// OnCTS slot. The connection point is released only when this helper is the last one of
        /// any kind.
        /// </summary>
        public void remove_OnCTS(_ISPortAxEvents_OnCTSEventHandler eventSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index1 = 0; index1 < cnt; index1++)
                    {
                        _ISPortAxEvents_SinkHelper sinkHelper = (_ISPortAxEvents_SinkHelper)m_aEventSinkHelpers[index1];
                        if (sinkHelper.m_OnCTSDelegate != null && sinkHelper.m_OnCTSDelegate.Equals(eventSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(index1);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Registers an OnDSR handler through its own advisory, and the returned cookie identifies
        /// only this subscription.
        /// </summary>
        public void add_OnDSR(_ISPortAxEvents_OnDSREventHandler eventSink)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _ISPortAxEvents_SinkHelper pSinkHelper = new _ISPortAxEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(pSinkHelper, out dwCookie);
                pSinkHelper.m_dwCookie = dwCookie;
                pSinkHelper.m_OnDSRDelegate = eventSink;
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
        }

        /// <summary>
        /// For example, with [rxHelper, dsrHelper], removing the DSR handler skips index 0, where
        /// only the OnRxChar slot was assigned. It then removes index 1 with cnt 2 and keeps the
        /// connection point for the OnRxChar subscription.
        /// </summary>
        public void remove_OnDSR(_ISPortAxEvents_OnDSREventHandler eventSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index1 = 0; index1 < cnt; index1++)
                    {
                        _ISPortAxEvents_SinkHelper sinkHelper = (_ISPortAxEvents_SinkHelper)m_aEventSinkHelpers[index1];
                        if (sinkHelper.m_OnDSRDelegate != null && sinkHelper.m_OnDSRDelegate.Equals(eventSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(index1);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// If this is the first subscription of any kind, or the first since the list was emptied,
        /// Init runs here before Advise.
        /// </summary>
        public void add_OnRing(_ISPortAxEvents_OnRingEventHandler eventSink)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _ISPortAxEvents_SinkHelper pSinkHelper = new _ISPortAxEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(pSinkHelper, out dwCookie);
                pSinkHelper.m_dwCookie = dwCookie;
                pSinkHelper.m_OnRingDelegate = eventSink;
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
        }

        /// <summary>
        /// A delegate never added for OnRing finds no match here, even if it was added for another
        /// event, because only the OnRing slot is compared.
        /// </summary>
        public void remove_OnRing(_ISPortAxEvents_OnRingEventHandler eventSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index1 = 0; index1 < cnt; index1++)
                    {
                        _ISPortAxEvents_SinkHelper sinkHelper = (_ISPortAxEvents_SinkHelper)m_aEventSinkHelpers[index1];
                        if (sinkHelper.m_OnRingDelegate != null && sinkHelper.m_OnRingDelegate.Equals(eventSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(index1);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Each OnBreak handler costs one Advise call and one list entry, which stays until the
        /// matching remove_OnBreak call.
        /// </summary>
        public void add_OnBreak(_ISPortAxEvents_OnBreakEventHandler eventSink)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _ISPortAxEvents_SinkHelper pSinkHelper = new _ISPortAxEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(pSinkHelper, out dwCookie);
                pSinkHelper.m_dwCookie = dwCookie;
                pSinkHelper.m_OnBreakDelegate = eventSink;
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
        }

        /// <summary>
        /// Removal is a linear scan, so its cost grows with the total number of subscriptions
        /// across all events, not just OnBreak ones.
        /// </summary>
        public void remove_OnBreak(_ISPortAxEvents_OnBreakEventHandler eventSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index1 = 0; index1 < cnt; index1++)
                    {
                        _ISPortAxEvents_SinkHelper sinkHelper = (_ISPortAxEvents_SinkHelper)m_aEventSinkHelpers[index1];
                        if (sinkHelper.m_OnBreakDelegate != null && sinkHelper.m_OnBreakDelegate.Equals(eventSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(index1);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The OnDCD slot is filled only after Advise has returned a cookie.
        /// </summary>
        public void add_OnDCD(_ISPortAxEvents_OnDCDEventHandler eventSink)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _ISPortAxEvents_SinkHelper pSinkHelper = new _ISPortAxEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(pSinkHelper, out dwCookie);
                pSinkHelper.m_dwCookie = dwCookie;
                pSinkHelper.m_OnDCDDelegate = eventSink;
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
        }

        /// <summary>
        /// When the removed helper was the only entry, the connection point is released before
        /// returning. The container reference from the constructor is kept for reconnecting.
        /// </summary>
        public void remove_OnDCD(_ISPortAxEvents_OnDCDEventHandler eventSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index1 = 0; index1 < cnt; index1++)
                    {
                        _ISPortAxEvents_SinkHelper sinkHelper = (_ISPortAxEvents_SinkHelper)m_aEventSinkHelpers[index1];
                        if (sinkHelper.m_OnDCDDelegate != null && sinkHelper.m_OnDCDDelegate.Equals(eventSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(index1);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Subscribes an OnTxEmpty handler by the same steps as the other add_ methods, under the
        /// same lock.
        /// </summary>
        public void add_OnTxEmpty(_ISPortAxEvents_OnTxEmptyEventHandler eventSink)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _ISPortAxEvents_SinkHelper pSinkHelper = new _ISPortAxEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(pSinkHelper, out dwCookie);
                pSinkHelper.m_dwCookie = dwCookie;
                pSinkHelper.m_OnTxEmptyDelegate = eventSink;
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
        }

        /// <summary>
        /// A handler added for OnTxEmpty must be removed here, since any other remove_ method
        /// compares a different slot and leaves its advisory active.
        /// </summary>
        public void remove_OnTxEmpty(_ISPortAxEvents_OnTxEmptyEventHandler eventSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index1 = 0; index1 < cnt; index1++)
                    {
                        _ISPortAxEvents_SinkHelper sinkHelper = (_ISPortAxEvents_SinkHelper)m_aEventSinkHelpers[index1];
                        if (sinkHelper.m_OnTxEmptyDelegate != null && sinkHelper.m_OnTxEmptyDelegate.Equals(eventSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(index1);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Gives each OnRxFlag handler its own helper and cookie in the shared list.
        /// </summary>
        public void add_OnRxFlag(_ISPortAxEvents_OnRxFlagEventHandler eventSink)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _ISPortAxEvents_SinkHelper pSinkHelper = new _ISPortAxEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(pSinkHelper, out dwCookie);
                pSinkHelper.m_dwCookie = dwCookie;
                pSinkHelper.m_OnRxFlagDelegate = eventSink;
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
        }

        /// <summary>
        /// Matches on the OnRxFlag slot and unadvises only that helper's cookie.
        /// </summary>
        public void remove_OnRxFlag(_ISPortAxEvents_OnRxFlagEventHandler eventSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index1 = 0; index1 < cnt; index1++)
                    {
                        _ISPortAxEvents_SinkHelper sinkHelper = (_ISPortAxEvents_SinkHelper)m_aEventSinkHelpers[index1];
                        if (sinkHelper.m_OnRxFlagDelegate != null && sinkHelper.m_OnRxFlagDelegate.Equals(eventSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(index1);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Stores an OnCommEvent handler, connecting first through Init when no connection point is
        /// held.
        /// </summary>
        public void add_OnCommEvent(_ISPortAxEvents_OnCommEventEventHandler eventSink)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _ISPortAxEvents_SinkHelper pSinkHelper = new _ISPortAxEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(pSinkHelper, out dwCookie);
                pSinkHelper.m_dwCookie = dwCookie;
                pSinkHelper.m_OnCommEventDelegate = eventSink;
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
        }

        /// <summary>
        /// Removes one OnCommEvent subscription per call, the earliest added among equal delegates.
        /// </summary>
        public void remove_OnCommEvent(_ISPortAxEvents_OnCommEventEventHandler eventSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index1 = 0; index1 < cnt; index1++)
                    {
                        _ISPortAxEvents_SinkHelper sinkHelper = (_ISPortAxEvents_SinkHelper)m_aEventSinkHelpers[index1];
                        if (sinkHelper.m_OnCommEventDelegate != null && sinkHelper.m_OnCommEventDelegate.Equals(eventSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(index1);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Subscribes an OnCommError handler with its own advisory cookie.
        /// </summary>
        public void add_OnCommError(_ISPortAxEvents_OnCommErrorEventHandler eventSink)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _ISPortAxEvents_SinkHelper pSinkHelper = new _ISPortAxEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(pSinkHelper, out dwCookie);
                pSinkHelper.m_dwCookie = dwCookie;
                pSinkHelper.m_OnCommErrorDelegate = eventSink;
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
        }

        /// <summary>
        /// An OnCommError handler that was never added leaves the list and the connection
        /// untouched.
        /// </summary>
        public void remove_OnCommError(_ISPortAxEvents_OnCommErrorEventHandler eventSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index1 = 0; index1 < cnt; index1++)
                    {
                        _ISPortAxEvents_SinkHelper sinkHelper = (_ISPortAxEvents_SinkHelper)m_aEventSinkHelpers[index1];
                        if (sinkHelper.m_OnCommErrorDelegate != null && sinkHelper.m_OnCommErrorDelegate.Equals(eventSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(index1);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Subscribes an OnLatencyExpiry handler, adding one helper to the shared list.
        /// </summary>
        public void add_OnLatencyExpiry(_ISPortAxEvents_OnLatencyExpiryEventHandler eventSink)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _ISPortAxEvents_SinkHelper pSinkHelper = new _ISPortAxEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(pSinkHelper, out dwCookie);
                pSinkHelper.m_dwCookie = dwCookie;
                pSinkHelper.m_OnLatencyExpiryDelegate = eventSink;
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
        }

        /// <summary>
        /// Unadvises the matching OnLatencyExpiry helper and tears down the connection when it was
        /// the last helper.
        /// </summary>
        public void remove_OnLatencyExpiry(_ISPortAxEvents_OnLatencyExpiryEventHandler eventSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index1 = 0; index1 < cnt; index1++)
                    {
                        _ISPortAxEvents_SinkHelper sinkHelper = (_ISPortAxEvents_SinkHelper)m_aEventSinkHelpers[index1];
                        if (sinkHelper.m_OnLatencyExpiryDelegate != null && sinkHelper.m_OnLatencyExpiryDelegate.Equals(eventSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(index1);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Subscribes an OnPortAdded handler through a new helper and cookie.
        /// </summary>
        public void add_OnPortAdded(_ISPortAxEvents_OnPortAddedEventHandler eventSink)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _ISPortAxEvents_SinkHelper pSinkHelper = new _ISPortAxEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(pSinkHelper, out dwCookie);
                pSinkHelper.m_dwCookie = dwCookie;
                pSinkHelper.m_OnPortAddedDelegate = eventSink;
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
        }

        /// <summary>
        /// Compares only the OnPortAdded slot, so helpers of other events stay advised.
        /// </summary>
        public void remove_OnPortAdded(_ISPortAxEvents_OnPortAddedEventHandler eventSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index1 = 0; index1 < cnt; index1++)
                    {
                        _ISPortAxEvents_SinkHelper sinkHelper = (_ISPortAxEvents_SinkHelper)m_aEventSinkHelpers[index1];
                        if (sinkHelper.m_OnPortAddedDelegate != null && sinkHelper.m_OnPortAddedDelegate.Equals(eventSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(index1);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Subscribes an OnPortRemoved handler, lazily connecting as in the other add_ methods.
        /// </summary>
        public void add_OnPortRemoved(_ISPortAxEvents_OnPortRemovedEventHandler eventSink)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _ISPortAxEvents_SinkHelper pSinkHelper = new _ISPortAxEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(pSinkHelper, out dwCookie);
                pSinkHelper.m_dwCookie = dwCookie;
                pSinkHelper.m_OnPortRemovedDelegate = eventSink;
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
        }

        /// <summary>
        /// Removes the first OnPortRemoved match and releases the connection point if the list is
        /// now empty.
        /// </summary>
        public void remove_OnPortRemoved(_ISPortAxEvents_OnPortRemovedEventHandler eventSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index1 = 0; index1 < cnt; index1++)
                    {
                        _ISPortAxEvents_SinkHelper sinkHelper = (_ISPortAxEvents_SinkHelper)m_aEventSinkHelpers[index1];
                        if (sinkHelper.m_OnPortRemovedDelegate != null && sinkHelper.m_OnPortRemovedDelegate.Equals(eventSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(index1);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Subscribes an OnChangePortsList handler with its own advisory.
        /// </summary>
        public void add_OnChangePortsList(_ISPortAxEvents_OnChangePortsListEventHandler eventSink)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _ISPortAxEvents_SinkHelper pSinkHelper = new _ISPortAxEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(pSinkHelper, out dwCookie);
                pSinkHelper.m_dwCookie = dwCookie;
                pSinkHelper.m_OnChangePortsListDelegate = eventSink;
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
        }

        /// <summary>
        /// Matches on the OnChangePortsList slot, and like every remove_ method it resets both
        /// shared fields when the last helper goes.
        /// </summary>
        public void remove_OnChangePortsList(_ISPortAxEvents_OnChangePortsListEventHandler eventSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index1 = 0; index1 < cnt; index1++)
                    {
                        _ISPortAxEvents_SinkHelper sinkHelper = (_ISPortAxEvents_SinkHelper)m_aEventSinkHelpers[index1];
                        if (sinkHelper.m_OnChangePortsListDelegate != null && sinkHelper.m_OnChangePortsListDelegate.Equals(eventSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(index1);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Constructor for the provider.
        /// </summary>
        public _ISPortAxEvents_EventProvider(Object containerObject)
        {
            // The cast happens once here and throws InvalidCastException if the object does not
            // expose IConnectionPointContainer. No connection is made until the first add_ call.
            m_ConnectionPointContainer = (IConnectionPointContainer)containerObject;
        }

        /// <summary>
        /// Implementing IDisposable.
        /// </summary>
        public void Dispose()
        {
            // Runs the instance's Finalize logic directly. SuppressFinalize on the next line then
            // stops the garbage collector from running it again later.
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Set once by the constructor and reused by every Init call, including reconnects after
        /// the last handler is removed.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per active subscription of any event, in add order. It is null
        /// before the first add_ and after the last remove_.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Shared by all events. Init obtains it lazily, and the remove_ call that empties the list
        /// releases it and sets it to null.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
    }
}

/*
 * Bridges managed event subscriptions to a COM connection point. The constructor only keeps the
 * container, and the first add of either event runs Init to find the connection point. Each add
 * then creates a new sink helper, advises it, and records its cookie and delegate in one list
 * shared by both events. Each remove looks for the first helper holding an equal delegate,
 * unadvises it by cookie, and, when that helper was the last one, releases the connection point
 * and drops the list. A later add then finds everything null and starts again from Init. All adds
 * and removes lock this instance.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;
using System.Runtime.InteropServices.ComTypes;

namespace GarveVio
{
    internal sealed partial class _ISalesforceCTIAdapterEvents_EventProvider : _ISalesforceCTIAdapterEvents_Event, IDisposable
    {
        /// <summary>
        /// Holds one sink helper per add call across both events; it is null before Init and again
        /// after the last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means not connected, and each add tests it to decide whether Init must run first.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// The cast in the constructor throws InvalidCastException when the object does not
        /// implement IConnectionPointContainer.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;

        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            // Identifies the outgoing interface whose connection point is requested from the
            // container.
            Guid guid = new Guid(new byte[]
            {
                124,
                191,
                133,
                115,
                64,
                68,
                204,
                68,
                187,
                51,
                178,
                157,
                135,
                89,
                173,
                136
            });
            // A failing HRESULT surfaces as an exception before the assignment below, so
            // m_ConnectionPoint stays null and the next add retries Init.
            m_ConnectionPointContainer.FindConnectionPoint(ref guid, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            // A fresh list is built on each Init, because the last remove sets it to null.
            m_aEventSinkHelpers = new ArrayList();
        }

        public event _ISalesforceCTIAdapterEvents_UIRefreshEventHandler UIRefresh
        {
            add
            {
                // Both events lock the same object, so adds and removes of either event never
                // interleave on the shared list and connection point.
                Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    // Each subscription gets its own helper, so adding the same delegate twice
                    // advises two sinks and receives two cookies.
                    _ISalesforceCTIAdapterEvents_SinkHelper sinkHelper = new _ISalesforceCTIAdapterEvents_SinkHelper();
                    int cookie;
                    // If Advise throws, nothing is added to the list. The helper's methods skip a
                    // null delegate, so a callback that arrives before the delegate is stored does
                    // nothing.
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_UIRefreshDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    // A remove before any add, or after the last subscription was torn down, finds
                    // a null list and does nothing.
                    if (m_aEventSinkHelpers != null)
                    {
                        // The count is read before RemoveAt, but the loop breaks right after
                        // removing, so the stale bound is never used again.
                        int count = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _ISalesforceCTIAdapterEvents_SinkHelper sinkHelper = (_ISalesforceCTIAdapterEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Helpers created by UpdateTrayMenu have a null UIRefresh delegate and
                            // are skipped. Delegate equality compares target and method, so one
                            // remove drops only the first match.
                            if (sinkHelper.m_UIRefreshDelegate != null && sinkHelper.m_UIRefreshDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Count 1 means the list is now empty. With two subscriptions, the
                                // first remove sees 2 and keeps the connection, and the second
                                // sees 1 and releases it.
                                if (count <= 1)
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
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        public event _ISalesforceCTIAdapterEvents_UpdateTrayMenuEventHandler UpdateTrayMenu
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _ISalesforceCTIAdapterEvents_SinkHelper sinkHelper = new _ISalesforceCTIAdapterEvents_SinkHelper();
                    int cookie;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // This fills the tray-menu slot, so the helper forwards only UpdateTrayMenu
                    // calls while sharing the list and connection point with UIRefresh helpers.
                    sinkHelper.m_UpdateTrayMenuDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _ISalesforceCTIAdapterEvents_SinkHelper sinkHelper = (_ISalesforceCTIAdapterEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Helpers created for UIRefresh have a null value here and are passed
                            // over.
                            if (sinkHelper.m_UpdateTrayMenuDelegate != null && sinkHelper.m_UpdateTrayMenuDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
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
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// The constructor does no COM work, so nothing touches the connection point until the
        /// first add.
        /// </summary>
        public _ISalesforceCTIAdapterEvents_EventProvider(object connectionPointContainer)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)connectionPointContainer;
        }

        public void Dispose()
        {
            Cleanup();
            System.GC.SuppressFinalize(this);
        }
    }
}

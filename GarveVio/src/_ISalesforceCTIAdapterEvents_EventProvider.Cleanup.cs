/*
 * Releases the COM event connection when the provider is finalized. Under a lock on the provider,
 * every registered sink helper is unadvised by its cookie, and then the connection point is
 * released.
 */
using System.Runtime.InteropServices;
using System.Threading;

namespace GarveVio
{
    internal sealed partial class _ISalesforceCTIAdapterEvents_EventProvider
    {
        ~_ISalesforceCTIAdapterEvents_EventProvider()
        {
            Cleanup();
        }

        /// <summary>
        /// Unadvises every sink still registered and releases the connection point.
        /// </summary>
        private void Cleanup()
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_ISalesforceCTIAdapterEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    // Nulling both fields makes any later call skip this block, since it only runs
                    // while m_ConnectionPoint is set.
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }
}

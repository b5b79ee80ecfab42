/*
 * Serves as the sink object given to Advise. When the COM source raises an event, it calls the
 * matching method here, which forwards the string to the delegate stored by the provider. Each
 * instance is made for one subscription, so usually only one delegate is set and the other method
 * does nothing.
 */
using System.Runtime.InteropServices;

namespace GarveVio
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _ISalesforceCTIAdapterEvents_SinkHelper : _ISalesforceCTIAdapterEvents
    {
        /// <summary>
        /// Cookie returned by Advise, which the provider passes to Unadvise to detach this sink.
        /// </summary>
        public int m_dwCookie;

        public _ISalesforceCTIAdapterEvents_UIRefreshEventHandler m_UIRefreshDelegate;

        public _ISalesforceCTIAdapterEvents_UpdateTrayMenuEventHandler m_UpdateTrayMenuDelegate;

        public void UIRefresh([In][MarshalAs(UnmanagedType.BStr)] string pXMLUI)
        {
            // A null delegate means this sink was made for the other event, or its delegate is not
            // yet stored.
            if (m_UIRefreshDelegate != null)
            {
                m_UIRefreshDelegate(pXMLUI);
            }
        }

        public void UpdateTrayMenu([In][MarshalAs(UnmanagedType.BStr)] string xmlMenu)
        {
            if (m_UpdateTrayMenuDelegate != null)
            {
                m_UpdateTrayMenuDelegate(xmlMenu);
            }
        }

        internal _ISalesforceCTIAdapterEvents_SinkHelper() {
			m_dwCookie = 0;
			m_UIRefreshDelegate = null;
			m_UpdateTrayMenuDelegate = null;
		}
    }
}

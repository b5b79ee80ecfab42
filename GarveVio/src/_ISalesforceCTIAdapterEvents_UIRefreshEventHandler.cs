/*
 * Delegate type that receives the UIRefresh string from the COM source.
 */
using System.Runtime.InteropServices;

namespace GarveVio
{
    [ComVisible(false)]
    public delegate void _ISalesforceCTIAdapterEvents_UIRefreshEventHandler([In][MarshalAs(UnmanagedType.BStr)] string pXMLUI);
}

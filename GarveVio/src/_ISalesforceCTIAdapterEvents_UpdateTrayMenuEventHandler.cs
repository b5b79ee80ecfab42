/*
 * Delegate type that receives the UpdateTrayMenu string from the COM source.
 */
using System.Runtime.InteropServices;

namespace GarveVio
{
    [ComVisible(false)]
    public delegate void _ISalesforceCTIAdapterEvents_UpdateTrayMenuEventHandler([In][MarshalAs(UnmanagedType.BStr)] string xmlMenu);
}

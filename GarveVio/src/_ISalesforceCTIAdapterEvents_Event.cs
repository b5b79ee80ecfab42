using System.Runtime.InteropServices;

namespace GarveVio
{
    /// <summary>
    /// Managed events of the source interface; subscribing advises a sink through the event
    /// provider.
    /// </summary>
    [ComEventInterface(typeof(_ISalesforceCTIAdapterEvents), typeof(_ISalesforceCTIAdapterEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _ISalesforceCTIAdapterEvents_Event
    {
        event _ISalesforceCTIAdapterEvents_UIRefreshEventHandler UIRefresh;

        event _ISalesforceCTIAdapterEvents_UpdateTrayMenuEventHandler UpdateTrayMenu;
    }
}

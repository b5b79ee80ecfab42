/*
 * Exposes a creatable COM class whose three methods and two events are reached only through COM
 * interop: the extern InternalCall members are bound by the runtime to the COM object by DispId,
 * and the two events come from the outgoing interface named in ComSourceInterfaces.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GarveVio
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("05DBAB1A-0321-4206-9FD0-00B99B51DC6D")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("GarveVio._ISalesforceCTIAdapterEvents\0\0")]
    public class CLanvoVioWSAdapterClass : ISalesforceCTIAdapter, CLanvoVioWSAdapter, _ISalesforceCTIAdapterEvents_Event
    {
        /// <summary>
        /// DispIds 1 to 3 here match those on the adapter interface, so late-bound calls through
        /// IDispatch reach the same members as vtable calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void UIAction([In][MarshalAs(UnmanagedType.BStr)] string message);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAdapterName();

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAdapterVersion();

        public virtual extern event _ISalesforceCTIAdapterEvents_UIRefreshEventHandler UIRefresh;

        public virtual extern event _ISalesforceCTIAdapterEvents_UpdateTrayMenuEventHandler UpdateTrayMenu;
    }
}

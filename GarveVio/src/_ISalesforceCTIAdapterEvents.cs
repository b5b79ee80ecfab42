/*
 * Declares the dispatch-only outgoing interface the COM object calls to raise its two events, so
 * sinks are invoked through IDispatch by DispId 1 or 2, each call carrying one BSTR argument.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GarveVio
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("7385BF7C-4440-44CC-BB33-B29D8759AD88")]
    public interface _ISalesforceCTIAdapterEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void UIRefresh([In][MarshalAs(UnmanagedType.BStr)] string pXMLUI);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void UpdateTrayMenu([In][MarshalAs(UnmanagedType.BStr)] string xmlMenu);
    }
}

/*
 * Declares the dual COM interface of the adapter, so callers can bind through the vtable or
 * through IDispatch by DispId, with every string crossing the boundary as a BSTR.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GarveVio
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("38AEB740-2427-4B69-ABD2-5F114666AAE8")]
    public interface ISalesforceCTIAdapter
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void UIAction([In][MarshalAs(UnmanagedType.BStr)] string message);

        /// <summary>
        /// Both getters return a BSTR that the interop marshaler turns into a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(2)]
        string GetAdapterName();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAdapterVersion();
    }
}

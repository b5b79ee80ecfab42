using System.Runtime.InteropServices;

namespace GarveVio
{
    /// <summary>
    /// Coclass interface: the default interface with the adapter's events, created as
    /// CLanvoVioWSAdapterClass.
    /// </summary>
    [ComImport]
    [Guid("38AEB740-2427-4B69-ABD2-5F114666AAE8")]
    [CoClass(typeof(CLanvoVioWSAdapterClass))]
    public interface CLanvoVioWSAdapter : ISalesforceCTIAdapter, _ISalesforceCTIAdapterEvents_Event
    {
    }
}

/*
 * IDuelCsszService.ENeschopenkaPoll returns this type, which holds the common
 * IDuelCsszServiceResponse, an IDuelCsszENeschopenkaCollection of records and the raw XmlData, all
 * get-only for COM callers.
 */
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{

    [Guid("247c5f75-0541-4c24-a425-d4785e7ea535")]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszServiceENeschopenkaResponse
    {
        [DispId(1)]
        IDuelCsszServiceResponse Response { get; }

        [DispId(2)]
        IDuelCsszENeschopenkaCollection Data { get; }

        [DispId(3)]
        string XmlData { get; }
    }
}

/*
 * IDuelCsszService.ENeschopenkaIsdsNotification returns this type for a given XML file name. It
 * holds a single IDuelCsszENeschopenkaData rather than a collection, plus the notification type,
 * short and long error messages and a VariableSymbol, all read-only.
 */
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{

    [Guid("f2b0ef2a-b383-4714-bbcc-80fdb9915f7f")]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszServiceENeschopenkaIsdsResponse
    {
        [DispId(1)]
        IDuelCsszENeschopenkaData Data { get; }

        [DispId(2)]
        string NotificationType { get; }

        [DispId(3)]
        string ShortErrorMessage { get; }

        [DispId(4)]
        string LongErrorMessage { get; }

        [DispId(5)]
        string VariableSymbol { get; }

    }
}

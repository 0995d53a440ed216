/*
 * Lists IDuelCsszIntervalVychazekCas entries through Count, Get by index and Add, with DispIds
 * starting at 1 as in IDuelCsszENeschopenkaCollection.
 */
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{

    [Guid("9622abb4-c2b5-4337-8ebc-ddbfc0252d2a")]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszIntervalVychazekCasCollection
	{
        [DispId(1)]
		int Count { get; }

        [DispId(2)]
		IDuelCsszIntervalVychazekCas Get(int index);

        [DispId(3)]
		void Add(IDuelCsszIntervalVychazekCas item);
	}
}

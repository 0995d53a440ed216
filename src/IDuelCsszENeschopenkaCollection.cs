/*
 * Lists IDuelCsszENeschopenkaData items through Count, Get and Add, with DispIds starting at 1
 * rather than 0. IDuelCsszServiceENeschopenkaResponse exposes it as Data.
 */
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{

    [Guid("501dca32-fc2d-4f60-9328-418025c83616")]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszENeschopenkaCollection
	{
        [DispId(1)]
		int Count { get; }

        [DispId(2)]
		IDuelCsszENeschopenkaData Get(int index);

        [DispId(3)]
		void Add(IDuelCsszENeschopenkaData item);
	}
}

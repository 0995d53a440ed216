/*
 * Exposes a list of IDuelCsszDznpPripadRpopData items to COM callers through Count, Get by
 * position and Add, with DispIds starting at 0.
 */
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{

    [Guid("e6cc0e8b-1092-4b92-be95-ee749f2fb982")]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszDznpPripadRpopCollection
	{
        [DispId(0)]
		int Count { get; }

        [DispId(1)]
		IDuelCsszDznpPripadRpopData Get(int index);

        [DispId(2)]
		void Add(IDuelCsszDznpPripadRpopData item);
	}
}

/*
 * Exposes a list of IDuelCsszDznpPripadRpdpData items to COM callers through Count, Get by
 * position and Add, with DispIds starting at 0.
 */
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{

    [Guid("41806712-ee58-4062-832c-8650edcae770")]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszDznpPripadRpdpCollection
	{
        [DispId(0)]
		int Count { get; }

        [DispId(1)]
		IDuelCsszDznpPripadRpdpData Get(int index);

        [DispId(2)]
		void Add(IDuelCsszDznpPripadRpdpData item);
	}
}

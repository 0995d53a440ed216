/*
 * Exposes a dispatch list of plain strings through Count, Get by index and Add;
 * IDuelCsszDznpZrusVraceniZmenSubmitRequest carries it as CislaRozhodnuti.
 */
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{

    [Guid("c537fb07-e0da-4039-a051-02fd8389eebf")]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszDznpZrusVraceniZmenCislaRozhodnutiCollection
	{
        [DispId(0)]
		int Count { get; }

        [DispId(1)]
		string Get(int index);

        [DispId(2)]
		void Add(string item);
	}
}

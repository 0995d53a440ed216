/*
 * Lists IDuelCsszDznpZrusVraceniZmenData items through Count, Get by index and Add;
 * IDuelCsszDznpZrusVraceniZmenOdpovedData exposes it as Items.
 */
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{

    [Guid("93e0e283-9a1f-4394-a621-d6277b2b3a5e")]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszDznpZrusVraceniZmenCollection
	{
        [DispId(0)]
		int Count { get; }

        [DispId(1)]
		IDuelCsszDznpZrusVraceniZmenData Get(int index);

        [DispId(2)]
		void Add(IDuelCsszDznpZrusVraceniZmenData item);
	}
}

/*
 * Pairs an IDuelCsszDznpObdobiZmenData with an IDuelCsszDznpOdpovedData;
 * IDuelCsszDznpZaObdobiOdpovedData nests it as its Odpoved property.
 */
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{

    [Guid("bcbecd08-6342-489a-8d85-63d3accbd33e")]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszDznpZaObdobiData
	{
        [DispId(0)]
		IDuelCsszDznpObdobiZmenData ObdobiZmen { get; set; }

        [DispId(1)]
		IDuelCsszDznpOdpovedData OdpovedData { get; set; }
	}
}

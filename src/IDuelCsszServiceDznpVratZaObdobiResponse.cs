/*
 * IDuelCsszService.VratDznpZaObdobiPoll returns this type, which combines the common
 * IDuelCsszServiceResponse, an XmlData string and an IDuelCsszDznpZaObdobiOdpovedData object, all
 * settable through IDispatch.
 */
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{

    [Guid("83bcffd9-6fab-48d8-9791-a5cc0390e5ff")]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszServiceDznpVratZaObdobiResponse
	{
        [DispId(0)]
		IDuelCsszServiceResponse Response { get; set; }

        [DispId(1)]
		string XmlData { get; set; }

        [DispId(2)]
		IDuelCsszDznpZaObdobiOdpovedData ZaObdobiOdpovedData { get; set; }
	}
}

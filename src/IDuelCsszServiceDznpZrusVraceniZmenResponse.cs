/*
 * IDuelCsszService.DznpZrusVraceniZmenPoll returns this type, which combines the common
 * IDuelCsszServiceResponse, an XmlData string and an IDuelCsszDznpZrusVraceniZmenOdpovedData
 * object, all settable through IDispatch.
 */
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{
    [Guid("455506c7-0343-4ff3-b804-8bf90c8fbf03")]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszServiceDznpZrusVraceniZmenResponse
	{
        [DispId(0)]
		IDuelCsszServiceResponse Response { get; set; }

        [DispId(1)]
		string XmlData { get; set; }

        [DispId(2)]
		IDuelCsszDznpZrusVraceniZmenOdpovedData ZrusVraceniZmenOdpovedData { get; set; }
	}
}

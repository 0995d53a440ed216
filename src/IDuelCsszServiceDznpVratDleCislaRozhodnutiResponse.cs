/*
 * IDuelCsszService.VratDznpDleCislaRozhodnutiPoll returns this type, which holds the common
 * IDuelCsszServiceResponse, the answer as an XmlData string, and an
 * IDuelCsszVratDznpDleCislaRozhodnutiOdpovedData object, all settable through IDispatch.
 */
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{

    [Guid("38b27aa0-ab23-4702-81ad-481118dc5e23")]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszServiceDznpVratDleCislaRozhodnutiResponse
	{
        [DispId(0)]
		IDuelCsszServiceResponse Response { get; set; }

        [DispId(1)]
		string XmlData { get; set; }

        [DispId(2)]
		IDuelCsszVratDznpDleCislaRozhodnutiOdpovedData VratDznpDleCislaRozhodnutiOdpovedData { get; set; }
	}
}

/*
 * Wraps one IDuelCsszDznpZaObdobiData under a VariableSymbol string;
 * IDuelCsszServiceDznpVratZaObdobiResponse exposes it as ZaObdobiOdpovedData.
 */
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{

    [Guid("e5830860-b029-4575-9c29-87d8775d2aed")]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszDznpZaObdobiOdpovedData
	{
        [DispId(0)]
		string VariableSymbol { get; set; }

        [DispId(1)]
		IDuelCsszDznpZaObdobiData Odpoved { get; set; }
	}
}

/*
 * Groups the IDuelCsszDznpZrusVraceniZmenCollection of items under one VariableSymbol;
 * IDuelCsszServiceDznpZrusVraceniZmenResponse returns it as ZrusVraceniZmenOdpovedData.
 */
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{

    [Guid("5d32cd08-619b-455c-9387-be40ca07301e")]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszDznpZrusVraceniZmenOdpovedData
	{
        [DispId(0)]
		string VariableSymbol { get; set; }

        [DispId(1)]
		IDuelCsszDznpZrusVraceniZmenCollection Items { get; set; }
	}
}

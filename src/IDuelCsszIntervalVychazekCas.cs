/*
 * Holds a read-only pair of CasOd and CasDo strings, exposing the times as text rather than
 * DateTime values.
 */
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{

    [Guid("acc302be-5186-4da7-9595-47d2a5c707c5")]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszIntervalVychazekCas
	{
        [DispId(1)]
		string CasOd { get; }

        [DispId(2)]
		string CasDo { get; }
	}
}

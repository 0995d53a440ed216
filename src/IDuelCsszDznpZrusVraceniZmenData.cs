/*
 * Represents one result item: a CisloRozhodnuti string paired with its own
 * IDuelCsszDznpStatusData, so each number has its own Kod and Popis.
 */
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{

    [Guid("2e1f1e51-90af-492e-b769-a0d08380f7ec")]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszDznpZrusVraceniZmenData
	{
        [DispId(0)]
		string CisloRozhodnuti { get; set; }

        [DispId(1)]
		IDuelCsszDznpStatusData Status { get; set; }
	}
}

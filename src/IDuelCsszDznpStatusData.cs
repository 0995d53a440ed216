/*
 * Holds a settable pair of strings, Kod and Popis, over IDispatch;
 * IDuelCsszDznpZrusVraceniZmenData uses it as its Status.
 */
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{

    [Guid("01347fed-c482-49fc-a52d-d843cde97a36")]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszDznpStatusData
	{
        [DispId(0)]
		string Kod { get; set; }

        [DispId(1)]
		string Popis { get; set; }
	}
}

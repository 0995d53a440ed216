/*
 * Describes a processing state as two strings, StavPodani and Poznamka, plus a CasZmeny timestamp;
 * both Podani Rpop data interfaces use it as StavZpracovani.
 */
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{

    [Guid("996cacf6-0295-451a-8538-81ae0e81c80c")]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszDznpStavZpracovani
	{
        [DispId(0)]
		string StavPodani { get; set; }

        [DispId(1)]
		string Poznamka { get; set; }

        [DispId(2)]
		System.DateTime CasZmeny { get; set; }
	}
}

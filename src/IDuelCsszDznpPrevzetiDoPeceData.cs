/*
 * Holds the PrevzetiDoPece flag, a DatumZmeny date with its own specified marker, and a nested
 * IDuelCsszDznpLekarData, all settable through IDispatch.
 */
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{

    [Guid("8d8d4b42-b911-4d18-8fd7-80f24ea3b994")]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszDznpPrevzetiDoPeceData
	{
        [DispId(0)]
		bool PrevzetiDoPece { get; set; }

        [DispId(1)]
		System.DateTime DatumZmeny { get; set; }

        /// <summary>
        /// DateTime cannot be null, so this flag is what tells a reader whether DatumZmeny carries
        /// a value.
        /// </summary>
        [DispId(2)]
		bool IsDatumZmenySpecified { get; set; }

        [DispId(3)]
		IDuelCsszDznpLekarData LekarPredal { get; set; }
	}
}

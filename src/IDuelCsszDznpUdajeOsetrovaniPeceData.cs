/*
 * Holds three settable boolean answers, each followed by an Is...Specified flag, so a caller can
 * tell a deliberate false from a value that was never provided.
 */
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{

    [Guid("3613dfcf-1834-4b33-93f2-e6db1ec47541")]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszDznpUdajeOsetrovaniPeceData
	{
        [DispId(0)]
		bool Onemocnela { get; set; }

        /// <summary>
        /// Read Onemocnela only when this flag is true; otherwise its false is just the default
        /// value.
        /// </summary>
        [DispId(1)]
		bool IsOnemocnelaSpecified { get; set; }

        [DispId(2)]
		bool NarizenaKarantena { get; set; }

        [DispId(3)]
		bool IsNarizenaKarantenaSpecified { get; set; }

        [DispId(4)]
		bool NemuzePecovatODite { get; set; }

        [DispId(5)]
		bool IsNemuzePecovatODiteSpecified { get; set; }
	}
}

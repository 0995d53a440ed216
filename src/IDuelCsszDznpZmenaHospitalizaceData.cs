/*
 * Holds HospitalizaceOd as an always-present DateTime and HospitalizaceDo as an optional one,
 * whose value counts only when IsHospitalizaceDoSpecified is true.
 */
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{

    [Guid("748a02a9-9215-47b4-9bd5-02bf37c8f0e8")]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszDznpZmenaHospitalizaceData
	{
        [DispId(0)]
		System.DateTime HospitalizaceOd { get; set; }

        [DispId(1)]
		System.DateTime HospitalizaceDo { get; set; }

        [DispId(2)]
		bool IsHospitalizaceDoSpecified { get; set; }
	}
}

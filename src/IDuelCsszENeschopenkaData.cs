/*
 * Exposes one record to COM callers as get-only properties with DispIds 1–34. It holds identity
 * strings, activity and illness codes, boolean flags, optional dates, seven Adresa strings, the
 * nested Vychazka collection and notification fields. It appears in
 * IDuelCsszENeschopenkaCollection and as the Data of IDuelCsszServiceENeschopenkaIsdsResponse.
 */
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{

    [Guid("6f4e75d4-ff8a-45da-a9d9-cdc29c4389e1")]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszENeschopenkaData
	{
        [DispId(1)]
		string CisloRozhodnuti { get; }

        [DispId(2)]
		string RodneCislo { get; }

        [DispId(3)]
		string EvidencniCisloPojistence { get; }

        [DispId(4)]
		System.DateTime DatumNarozeni { get; }

        /// <summary>
        /// Each optional DateTime here is followed by an Is...Specified flag; read the date only
        /// when its flag is true, since a DateTime cannot be null.
        /// </summary>
        [DispId(5)]
		bool IsDatumNarozeniSpecified { get; }

        [DispId(6)]
		string Jmeno { get; }

        [DispId(7)]
		string Prijmeni { get; }

        [DispId(8)]
		string JmenoLekare { get; }

        [DispId(9)]
		string NazevPzs { get; }

        [DispId(10)]
		string KodDruhuCinnosti { get; }

        [DispId(11)]
		string NazevDruhuCinnosti { get; }

        [DispId(12)]
		string KodDruhuNemoci { get; }

        [DispId(13)]
		bool IsPracovniUraz { get; }

        [DispId(14)]
		bool IsUrazJinaOsoba { get; }

        [DispId(15)]
		bool IsAlkoholOmamneLatky { get; }

        [DispId(16)]
		System.DateTime DatumNeschopenOd { get; }

        [DispId(17)]
		bool IsDatumNeschopenOdSpecified { get; }

        [DispId(18)]
		System.DateTime DatumNeschopenDo { get; }

        [DispId(19)]
		bool IsDatumNeschopenDoSpecified { get; }

        [DispId(20)]
		System.DateTime DatumVystavenKeDni { get; }

        [DispId(21)]
		bool IsDatumVystavenKeDniSpecified { get; }

        /// <summary>
        /// The address is flattened into separate strings, from AdresaUlice through AdresaDodatek,
        /// rather than held in a nested object.
        /// </summary>
        [DispId(22)]
		string AdresaUlice { get; }

        [DispId(23)]
		string AdresaCisloPopisne { get; }

        [DispId(24)]
		string AdresaCisloOrientacni { get; }

        [DispId(25)]
		string AdresaObec { get; }

        [DispId(26)]
		string AdresaPsc { get; }

        [DispId(27)]
		string AdresaKodStatu { get; }

        [DispId(28)]
		string AdresaDodatek { get; }

        /// <summary>
        /// Nested read-only collection of IDuelCsszVychazka entries.
        /// </summary>
        [DispId(29)]
		IDuelCsszVychazkaCollection Vychazka { get; }

        /// <summary>
        /// NotificationType is also exposed directly on IDuelCsszServiceENeschopenkaIsdsResponse,
        /// next to this record.
        /// </summary>
        [DispId(30)]
		string NotificationType { get; }

        [DispId(31)]
		System.DateTime DatumVystaveniNotifikace { get; }

        [DispId(32)]
		bool IsDatumVystaveniNotifikaceSpecified { get; }

        [DispId(33)]
		bool IsKarantena { get; }

        [DispId(34)]
		bool IsIzolace { get; }
	}
}

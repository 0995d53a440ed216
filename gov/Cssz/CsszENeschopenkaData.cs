using System.Collections.Generic;

namespace WelreNex.Gov.Cssz
{
    /// <summary>
    /// Záznam eNeschopenky zaměstnance (data jsou text, jak je ČSSZ posílá).
    /// </summary>
    public class CsszENeschopenkaData
    {
        /// <summary>
        /// Číslo rozhodnutí.
        /// </summary>
        public string CisloRozhodnuti { get; set; }

        /// <summary>
        /// Rodné číslo pojištěnce.
        /// </summary>
        public string RodneCislo { get; set; }

        /// <summary>
        /// Evidenční číslo pojištěnce.
        /// </summary>
        public string EvidencniCisloPojistence { get; set; }

        /// <summary>
        /// Datum narození.
        /// </summary>
        public string DatumNarozeni { get; set; }

        /// <summary>
        /// Jméno.
        /// </summary>
        public string Jmeno { get; set; }

        /// <summary>
        /// Příjmení.
        /// </summary>
        public string Prijmeni { get; set; }

        /// <summary>
        /// Jméno lékaře.
        /// </summary>
        public string JmenoLekare { get; set; }

        /// <summary>
        /// Název poskytovatele zdravotních služeb.
        /// </summary>
        public string NazevPzs { get; set; }

        /// <summary>
        /// Kód druhu činnosti.
        /// </summary>
        public string KodDruhuCinnosti { get; set; }

        /// <summary>
        /// Název druhu činnosti.
        /// </summary>
        public string NazevDruhuCinnosti { get; set; }

        /// <summary>
        /// Kód druhu nemoci.
        /// </summary>
        public string KodDruhuNemoci { get; set; }

        /// <summary>
        /// Pracovní úraz.
        /// </summary>
        public bool IsPracovniUraz { get; set; }

        /// <summary>
        /// Úraz zaviněný jinou osobou.
        /// </summary>
        public bool IsUrazJinaOsoba { get; set; }

        /// <summary>
        /// Požití alkoholu nebo omamných látek.
        /// </summary>
        public bool IsAlkoholOmamneLatky { get; set; }

        /// <summary>
        /// Dočasná pracovní neschopnost od.
        /// </summary>
        public string DatumNeschopenOd { get; set; }

        /// <summary>
        /// Dočasná pracovní neschopnost do.
        /// </summary>
        public string DatumNeschopenDo { get; set; }

        /// <summary>
        /// Vystaveno ke dni.
        /// </summary>
        public string DatumVystavenKeDni { get; set; }

        /// <summary>
        /// Adresa pobytu: ulice.
        /// </summary>
        public string AdresaUlice { get; set; }

        /// <summary>
        /// Adresa pobytu: číslo popisné.
        /// </summary>
        public string AdresaCisloPopisne { get; set; }

        /// <summary>
        /// Adresa pobytu: číslo orientační.
        /// </summary>
        public string AdresaCisloOrientacni { get; set; }

        /// <summary>
        /// Adresa pobytu: obec.
        /// </summary>
        public string AdresaObec { get; set; }

        /// <summary>
        /// Adresa pobytu: PSČ.
        /// </summary>
        public string AdresaPsc { get; set; }

        /// <summary>
        /// Adresa pobytu: kód státu.
        /// </summary>
        public string AdresaKodStatu { get; set; }

        /// <summary>
        /// Adresa pobytu: dodatek.
        /// </summary>
        public string AdresaDodatek { get; set; }

        /// <summary>
        /// Povolené vycházky.
        /// </summary>
        public List<CsszENeschopenkaVychazka> Vychazky { get; set; } = new List<CsszENeschopenkaVychazka>();

        /// <summary>
        /// Nařízená karanténa.
        /// </summary>
        public bool IsKarantena { get; set; }

        /// <summary>
        /// Nařízená izolace.
        /// </summary>
        public bool IsIzolace { get; set; }

        /// <summary>
        /// Druh notifikace.
        /// </summary>
        public string NotificationType { get; set; }

        /// <summary>
        /// Datum vzniku notifikace.
        /// </summary>
        public string DatumVznikuNotifikace { get; set; }
    }
}

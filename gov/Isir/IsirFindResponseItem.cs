using System;

namespace WelreNex.Gov.Isir
{
    /// <summary>
    /// Jedno nalezené insolvenční řízení s údaji o dlužníkovi a jeho adrese.
    /// </summary>
    public sealed class IsirFindResponseItem
    {
        public string Ico { get; set; }

        public string Rc { get; set; }

        public int CisloSenatu { get; set; }

        public string DruhVec { get; set; }

        public int BcVec { get; set; }

        public int Rocnik { get; set; }

        public string OrganizationName { get; set; }

        public DateTime DateOfBirth { get; set; }

        /// <summary>
        /// Indikace, že <see cref="DateOfBirth"/> rejstřík uvedl.
        /// </summary>
        public bool IsDateOfBirthSpecified { get; set; }

        public string TitleBefore { get; set; }

        public string TitleAfter { get; set; }

        public string FirstName { get; set; }

        /// <summary>
        /// Příjmení osoby (u organizace název).
        /// </summary>
        public string SureName { get; set; }

        public string AddressType { get; set; }

        public string City { get; set; }

        public string Street { get; set; }

        public string StreetNumber { get; set; }

        /// <summary>
        /// Okres.
        /// </summary>
        public string Region { get; set; }

        public string Country { get; set; }

        public string ZipCode { get; set; }

        /// <summary>
        /// Stav řízení (např. ÚPADEK, KONKURS, ODDLUŽENÍ, VYRIZENA).
        /// </summary>
        public string DruhStavuKonkursu { get; set; }

        /// <summary>
        /// Adresa detailu řízení v rejstříku.
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// Indikace, že osoba je dalším dlužníkem v řízení (např. manžel při společném oddlužení).
        /// </summary>
        public bool IsDalsiUcastnikRizeni { get; set; }

        public bool IsDalsiUcastnikRizeniSpecified { get; set; }
    }
}

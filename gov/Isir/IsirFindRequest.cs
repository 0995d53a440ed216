using System;

namespace WelreNex.Gov.Isir
{
    /// <summary>
    /// Kritéria hledání dlužníka v insolvenčním rejstříku. Čísla a datum se berou v úvahu jen
    /// tehdy, když je nastaven jejich příznak <c>Is...Specified</c>.
    /// </summary>
    public sealed class IsirFindRequest
    {
        /// <summary>
        /// IČO dlužníka (8 číslic).
        /// </summary>
        public string Ico { get; set; }

        /// <summary>
        /// Rodné číslo dlužníka (9 nebo 10 číslic, s lomítkem nebo bez).
        /// </summary>
        public string Rc { get; set; }

        /// <summary>
        /// Běžné číslo věci ze spisové značky.
        /// </summary>
        public int BcVec { get; set; }

        /// <summary>
        /// Indikace, že <see cref="BcVec"/> je zadáno.
        /// </summary>
        public bool IsBcVecSpecified { get; set; }

        /// <summary>
        /// Druh věci ze spisové značky (např. INS).
        /// </summary>
        public string DruhVec { get; set; }

        /// <summary>
        /// Příjmení osoby nebo název organizace.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Křestní jméno osoby.
        /// </summary>
        public string FirstName { get; set; }

        /// <summary>
        /// Datum narození osoby.
        /// </summary>
        public DateTime DateOfBirth { get; set; }

        /// <summary>
        /// Indikace, že <see cref="DateOfBirth"/> je zadáno.
        /// </summary>
        public bool IsDateOfBirthSpecified { get; set; }

        /// <summary>
        /// Ročník ze spisové značky.
        /// </summary>
        public int Rocnik { get; set; }

        /// <summary>
        /// Indikace, že <see cref="Rocnik"/> je zadán.
        /// </summary>
        public bool IsRocnikSpecified { get; set; }

        /// <summary>
        /// Hledat jen aktuální (neskončená) řízení.
        /// </summary>
        public bool FindOnlyActual { get; set; }

        /// <summary>
        /// Ulice; rejstřík podle ní nehledá, slouží k výběru nejlepšího výsledku.
        /// </summary>
        public string Street { get; set; }

        /// <summary>
        /// Číslo popisné; slouží k výběru nejlepšího výsledku.
        /// </summary>
        public string StreetNumber { get; set; }

        /// <summary>
        /// Obec; slouží k výběru nejlepšího výsledku.
        /// </summary>
        public string City { get; set; }

        /// <summary>
        /// Identifikátor požadavku volajícího; vrací se beze změny v odpovědi.
        /// </summary>
        public string RequestId { get; set; }
    }
}

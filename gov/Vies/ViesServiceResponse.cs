using System;

namespace WelreNex.Gov.Vies
{
    /// <summary>
    /// Odpověď VIES na dotaz na jedno DIČ.
    /// </summary>
    public sealed class ViesServiceResponse
    {
        /// <summary>
        /// VIES na dotaz odpověděla (bez chyby); teprve pak má význam <see cref="IsValid"/>.
        /// </summary>
        public bool IsSuccess { get; set; }

        /// <summary>
        /// Verdikt VIES: DIČ je platné pro plnění v rámci EU.
        /// </summary>
        public bool IsValid { get; set; }

        /// <summary>
        /// Kód členského státu, jak jej vrátila VIES (jinak odeslaný kód).
        /// </summary>
        public string CountryCode { get; set; }

        /// <summary>
        /// DIČ bez kódu země.
        /// </summary>
        public string VatNumber { get; set; }

        /// <summary>
        /// Datum dotazu, jak jej vrátila VIES.
        /// </summary>
        public DateTime RequestDate { get; set; }

        /// <summary>
        /// Jméno (obchodní firma) plátce, pokud je členský stát zveřejňuje.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Adresa plátce, pokud ji členský stát zveřejňuje.
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// Chybová hláška, když dotaz neproběhl.
        /// </summary>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// Podrobný popis chyby.
        /// </summary>
        public string ErrorDescription { get; set; }

        /// <summary>
        /// Kód chyby VIES (faultstring, např. <c>INVALID_INPUT</c>, <c>MS_UNAVAILABLE</c>); prázdný,
        /// když služba nebyla dostupná.
        /// </summary>
        public string ErrorCode { get; set; }

        /// <summary>
        /// Identifikátor dotazu převzatý z požadavku.
        /// </summary>
        public string RequestId { get; set; }
    }
}

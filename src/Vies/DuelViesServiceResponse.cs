namespace WelreNex.Government.ComServer.Vies
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Odpověd na požadavek ověřující platnost VIES čísla
    /// </summary>
    [Guid("184345A0-E381-4077-93A8-5B3660109453")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.ViesServiceResponse")]
    public class DuelViesServiceResponse : IDuelViesServiceResponse
    {
        /// <summary>
        /// Indikace zda požadavek bylé úspěšně proveden
        /// </summary>
        public bool IsSuccess { get; set; }
        /// <summary>
        /// Indikace zda VIES číslo je platné
        /// </summary>
        public bool IsValid { get; set; }
        /// <summary>
        /// Kód země vlastníka registru
        /// </summary>
        public string CountryCode { get; set; }
        /// <summary>
        /// Prověřovaný VIES kód
        /// </summary>
        public string VatNumber { get; set; }
        /// <summary>
        /// Datum odpovědi na požadavek
        /// </summary>
        public DateTime RequestDate { get; set; }
        /// <summary>
        /// Jméno lokality/společnosti odpovídáijci danému VIES číslu
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Adresa lokality/společnosti odpovídajicí danému VIES číslu
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// Chybová hláška pro případ když požadavek neproběhut v pořádku
        /// </summary>
        public string ErrorMessage { get; set; }
        /// <summary>
        /// Detailní popis chyby
        /// </summary>
        public string ErrorDescription { get; set; }
        /// <summary>
        /// Chybový kód
        /// </summary>
        public string ErrorCode { get; set; }
        /// <summary>
        /// Číslo požadavku
        /// </summary>
        public string RequestId { get; set; }
    }
}

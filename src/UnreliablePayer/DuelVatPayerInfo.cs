namespace WelreNex.Government.ComServer.UnreliablePayer
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Informace o nespolehlivém plátci DPH
    /// </summary>
    [Guid("4BE43E76-7650-4239-9BD5-CDC064CD981F")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.VatPayerInfo")]
    public sealed class DuelVatPayerInfo : IDuelVatPayerInfo
    {
        /// <summary>
        /// Daňové identifikační číslo poplatníka
        /// </summary>
        public string VatNumber { get; set; }
        /// <summary>
        /// Číslo finančního úřadu
        /// </summary>
        public string FinancialOfficeNumber { get; set; }
        /// <summary>
        /// Datum zveřejnění
        /// </summary>
        public DateTime DateOfPublic { get; set; }
        /// <summary>
        /// Datum zveřejnění je uveden
        /// </summary>
        public bool IsDateOfPublicSpecified { get; set; }
        /// <summary>
        /// Informace zda daný poplatník je Nespolehlivím plátcem DPH
        /// </summary>
        /// <remarks>
        /// Hodnoty jsou <c>ANO</c> nebo <c>NE</c>.
        /// </remarks>
        public string UnreliablePayer { get; set; }
        /// <summary>
        /// Kolekce obsahující standardní bankovní účty poplatníka
        /// </summary>
        public IDuelStandardBankAccountCollection StandardBankAccounts { get; set; }
        /// <summary>
        /// Kolekce obsahující nestandardní bankovní účty poplatníka
        /// </summary>
        public IDuelNonStandardBankAccountCollection NonStandardBankAccounts { get; set; }
    }
}

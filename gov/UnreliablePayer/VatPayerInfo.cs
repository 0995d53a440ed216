using System;
using System.Collections.Generic;

namespace WelreNex.Gov.UnreliablePayer
{
    /// <summary>
    /// Stav jednoho plátce DPH v registru (<c>statusPlatceDPH</c>).
    /// </summary>
    public sealed class VatPayerInfo
    {
        /// <summary>
        /// DIČ, jak je vrátil registr (bez prefixu <c>CZ</c>).
        /// </summary>
        public string VatNumber { get; set; }

        /// <summary>
        /// Číslo finančního úřadu (<c>cisloFu</c>).
        /// </summary>
        public string FinancialOfficeNumber { get; set; }

        /// <summary>
        /// Datum zveřejnění nespolehlivosti; platí jen při <see cref="IsDateOfPublicSpecified"/>.
        /// </summary>
        public DateTime DateOfPublic { get; set; }

        /// <summary>
        /// Registr uvedl datum zveřejnění nespolehlivosti.
        /// </summary>
        public bool IsDateOfPublicSpecified { get; set; }

        /// <summary>
        /// Indikátor nespolehlivého plátce, jak jej uvádí registr (<c>NE</c>, <c>ANO</c>,
        /// <c>URČENO K PROŠETŘENÍ</c>, <c>NENALEZEN</c>).
        /// </summary>
        public string UnreliablePayer { get; set; }

        /// <summary>
        /// Zveřejněné standardní účty; nikdy null.
        /// </summary>
        public List<StandardBankAccount> StandardBankAccounts { get; set; } = new List<StandardBankAccount>();

        /// <summary>
        /// Zveřejněné nestandardní účty; nikdy null.
        /// </summary>
        public List<NonStandardBankAccount> NonStandardBankAccounts { get; set; } = new List<NonStandardBankAccount>();
    }
}

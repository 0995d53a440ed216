using System;

namespace WelreNex.Gov.UnreliablePayer
{
    /// <summary>
    /// Zveřejněný standardní (tuzemský) účet: předčíslí, číslo a kód banky.
    /// </summary>
    public sealed class StandardBankAccount
    {
        /// <summary>
        /// Datum zveřejnění účtu.
        /// </summary>
        public DateTime DateOfPublic { get; set; }

        /// <summary>
        /// Datum ukončení zveřejnění; platí jen při <see cref="IsDateOfEndSpecified"/>.
        /// </summary>
        public DateTime DateOfEnd { get; set; }

        /// <summary>
        /// Zveřejnění účtu skončilo (registr uvedl datum ukončení).
        /// </summary>
        public bool IsDateOfEndSpecified { get; set; }

        /// <summary>
        /// Předčíslí účtu (může být prázdné).
        /// </summary>
        public string Prefix { get; set; }

        /// <summary>
        /// Číslo účtu.
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        /// Kód banky.
        /// </summary>
        public string BankCode { get; set; }
    }
}

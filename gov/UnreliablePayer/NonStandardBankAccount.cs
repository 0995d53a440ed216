using System;

namespace WelreNex.Gov.UnreliablePayer
{
    /// <summary>
    /// Zveřejněný nestandardní účet (jedno číslo, např. IBAN zahraničního účtu).
    /// </summary>
    public sealed class NonStandardBankAccount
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
        /// Číslo účtu.
        /// </summary>
        public string Number { get; set; }
    }
}

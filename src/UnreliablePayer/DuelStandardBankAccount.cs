namespace WelreNex.Government.ComServer.UnreliablePayer
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Standardní bankovní účet nespolehlivého plátce DPH
    /// </summary>
    [Guid("04DF0CBE-35FA-4178-9F28-69E7293FD0BD")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.StandardBankAccount")]
    public sealed class DuelStandardBankAccount : IDuelStandardBankAccount
    {
        /// <summary>
        /// Datum zveřejnění
        /// </summary>
        public DateTime DateOfPublic { get; set; }
        /// <summary>
        /// Datum konce platnosti
        /// </summary>
        public DateTime DateOfEnd { get; set; }
        /// <summary>
        /// Indikace, že datum konce platnosti je definováno
        /// </summary>
        public bool IsDatOfEndSpecified { get; set; }
        /// <summary>
        /// Předčíslí účtu (prefix)
        /// </summary>
        public string Prefix { get; set; }
        /// <summary>
        /// Číslo účtu
        /// </summary>
        public string Number { get; set; }
        /// <summary>
        /// Kód banky
        /// </summary>
        public string BankCode { get; set; }
    }
}

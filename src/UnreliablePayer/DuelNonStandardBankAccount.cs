namespace WelreNex.Government.ComServer.UnreliablePayer
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Nestandardní bankovní účet nespolehlivího plátce DPH
    /// </summary>
    [Guid("B875B465-0503-4CCE-80DB-6B6AEEA7D99D")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.NonStandardBankAccount")]
    public sealed class DuelNonStandardBankAccount : IDuelNonStandardBankAccount
    {
        /// <summary>
        /// Datum zveřejnění
        /// </summary>
        public DateTime DateOfPublic { get; set; }
        /// <summary>
        /// Datum skončení platnosti
        /// </summary>
        public DateTime DateOfEnd { get; set; }
        /// <summary>
        /// Indikace že datum konce platnosti je definováno
        /// </summary>
        public bool IsDatOfEndSpecified { get; set; }
        /// <summary>
        /// Číslo účtu s jeho předčíslím
        /// </summary>
        public string Number { get; set; }
    }
}

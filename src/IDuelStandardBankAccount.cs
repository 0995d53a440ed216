using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{
    /// <summary>
    /// The GUID and DispIds form the COM contract. DateOfEnd is meaningful only when
    /// IsDatOfEndSpecified is true, because a DateTime cannot be null and needs a separate flag to
    /// mark an absent value.
    /// </summary>
    [Guid("66DBF30D-D87E-4989-BDD2-CBBBF8E1B8FC")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelStandardBankAccount
    {
        /// <summary>
        /// Datum zveřejnění čísla na adrese
        /// </summary>
        [DispId(1)]
        DateTime DateOfPublic { get; set; }


        /// <summary>
        /// Datum ukončení zveřejnění
        /// </summary>
        [DispId(2)]
        DateTime DateOfEnd { get; set; }


        /// <summary>
        /// Příznak pro datum skončení publikace
        /// </summary>
        [DispId(3)]
        bool IsDatOfEndSpecified { get; set; }


        /// <summary>
        /// Prefix před číslem účtu
        /// </summary>
        [DispId(4)]
        string Prefix { get; set; }


        /// <summary>
        /// Číslo účtu
        /// </summary>
        [DispId(5)]
        string Number { get; set; }


        /// <summary>
        /// Kód banky
        /// </summary>
        [DispId(6)]
        string BankCode { get; set; }
    }
}

using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{
    /// <summary>
    /// DateOfPublic is valid only when IsDateOfPublicSpecified is true, because DateTime has no
    /// null state over COM. UnreliablePayer is text and not a bool because it has three possible
    /// states, so callers compare against the registry strings.
    /// </summary>
    [Guid("CE1EDA72-7D33-4B5A-B92B-C09FB94CD639")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelVatPayerInfo
    {
        /// <summary>
        /// DIČ
        /// povinné - string[12]
        ///     prvé dve pismena indikujú kód krajiny
        ///     Pri DIČ začínajúcich dvoma nulami sú slovné znaky „CZ“ 
        ///     znaky musia mieť hodnotu „CZ“ a dve nuly nemusia byť zahrnuté v hodnote DIČ.
        /// </summary>
        [DispId(1)]
        string VatNumber { get; set; }

        /// <summary>
        /// Finanční úřad, ve kterém je plátce registrován. 
        /// Pro dotazy na adrese www.financnisprava.cz je vazba prostřednictvím tohoto čísla
        /// </summary>
        [DispId(2)]
        string FinancialOfficeNumber { get; set; }


        /// <summary>
        /// Datum zveřejnění na adrese
        /// </summary>
        [DispId(3)]
        DateTime DateOfPublic { get; set; }


        /// <summary>
        /// Specifikuje, zda byla nastavena hodnota data zveřejnění na adrese
        /// 
        /// </summary>
        [DispId(4)]
        bool IsDateOfPublicSpecified { get; set; }


        /// <summary>
        /// Indikátor rizikového plátce DPH - 
        /// může nabývat hodnoty:
        /// NE – subjekt není veden jako nespolěhlivý plátce
        /// URČENO K PROŠETŘENÍ - správce daně se domnívá, že subjekt by mohl být nespolehlivým plátcem
        /// ANO – subjekt je nespolehlivý plátce
        /// </summary>
        [DispId(5)]
        string UnreliablePayer { get; set; }

        /// <summary>
        /// Informace o standardních účtech v evidenci plátců 
        /// </summary>
        [DispId(6)]
        IDuelStandardBankAccountCollection StandardBankAccounts { get; set; }


        /// <summary>
        /// Informace o neklasických typech účtů v evidenci plátců
        /// </summary>
        [DispId(7)]
        IDuelNonStandardBankAccountCollection NonStandardBankAccounts { get; set; }
    }
}

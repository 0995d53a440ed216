using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer.Cssz
{
    /// <summary>
    /// DuelCsszServiceENeschopenkaSubmitRequest obsahuje veskere potrebne informace, ktere jsou omezene na konkretni agendu - CSSZ.
    /// </summary>
    [Guid("e2ab5b88-e3c4-4031-9cdc-f0868b2baa64")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.CsszServiceENeschopenkaSubmitRequest")]    
    public class DuelCsszServiceENeschopenkaSubmitRequest : IDuelCsszServiceENeschopenkaSubmitRequest
    {
        /// <summary>
        /// Variabile symbol
        /// </summary>
        public string VariableSymbol { get; set; }
        /// <summary>
        /// Datum od
        /// </summary>
        public DateTime DateFrom { get; set; }
        /// <summary>
        /// Datum do
        /// </summary>
        public DateTime DateTo { get; set; }
        /// <summary>
        /// Název třídy, která se použije pro naplnění šablony nového agendového souboru
        /// </summary>       
        public string ClassName { get; set; }
        /// <summary>
        /// Kód eTypu, který se použije pro naplnění šablony nového agendového souboru
        /// </summary>       
        public string EType { get; set; }
        /// <summary>
        /// E-mailová adresa, která je uvedena v odesílaném agendovém souboru.
        /// </summary>       
        public string Email { get; set; }
        /// <summary>
        /// Příznak komunikace s testovacím prostředím ČSSZ.
        /// </summary>
        public bool IsTestEnvironment { get; set; }
        /// <summary>
        /// Otisk certifikátu k šifrování.
        /// </summary>
        public string EncryptionCertificateThumbprint { get; set; }
        /// <summary>
        /// Otisk certifikátu pro podepisování.
        /// </summary>
        public string SignCertificateThumbprint { get; set; }
        /// <summary>
        /// Cesta k souboru certifikátu ČSSZ.
        /// </summary>
        public string CsszCertificateFileName { get; set; }
        /// <summary>
        /// Otisk certifikátu příjemce.
        /// </summary>
        public string RecipientCertificateThumbprint { get; set; }
    }
}

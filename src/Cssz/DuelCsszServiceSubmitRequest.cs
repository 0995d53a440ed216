using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer.Cssz
{
    /// <summary>
    /// DuelCsszServiceSubmitRequest obsahuje veskere potrebne informace, ktere jsou omezene na konkretni agendu - CSSZ.
    /// </summary>
    [Guid("4971FCD6-9545-42FE-911F-C3A4B6FAD001")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.CsszServiceSubmitRequest")]
    public class DuelCsszServiceSubmitRequest : IDuelCsszServiceSubmitRequest
    {
        /// <summary>
        /// Obsah
        /// </summary>
        public string XmlDocument { get; set; }

        /// <summary>
        /// Název třídy, která se použije pro naplnění šablony nového agendového souboru
        /// </summary>       
        public string ClassName { get; set; }

        /// <summary>
        /// Kód eTypu, který se použije pro naplnění šablony nového agendového souboru
        /// </summary>       
        public string EType { get; set; }

        /// <summary>
        /// Variabilní symbol
        /// </summary>
        public string VariableSymbol { get; set; }

        /// <summary>
        /// E-mailová adresa
        /// </summary>       
        public string Email { get; set; }

        /// <summary>
        /// Chceme komunikovat s testovacím prostředím
        /// </summary>
        public bool IsTestEnvironment { get; set; }

        /// <summary>
        /// Certifikat pro podepisovani
        /// </summary>
        public string SignCertificateThumbprint { get; set; }

        /// <summary>
        /// FilePath to cssz certificate
        /// </summary>
        public string CsszCertificateFileName { get; set; }

        /// <summary>
        /// Certifikat k sifrovani
        /// </summary>
        public string RecipientCertificateThumbprint { get; set; }
    }
}

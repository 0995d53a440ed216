using System;
using System.Runtime.InteropServices;
using WelreNex.Gov.Cssz.Errors;

namespace WelreNex.Government.ComServer.Cssz
{
    /// <summary>
    /// DuelCsszServiceResponse nese informace o nejakem ceske sprave socialniho zabezpeceni.
    /// </summary>
    [Guid("D6F6106E-AE3A-4981-BEFA-D7BD5B165EF3")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.CsszServiceResponse")]
    public class DuelCsszServiceResponse : IDuelCsszServiceResponse
    {
        /// <summary>
        /// Korelacni retezec vracejicí se kvuli identifikaci vysledku
        /// </summary>
        public string CorrelationId { get; set; }

        /// <summary>
        /// Cas, kdy dotaz byl v CSSZ
        /// </summary>
        public DateTime GatewayTimeStamp { get; set; }

        /// <summary>
        /// Pokud vracíme z Poll dotazu s Pending stavem, tak můžeme vrátit datum, kdy se opět zeptat na odpověď.
        /// </summary>
        public DateTime NextQuestionDate { get; set; }

        /// <summary>
        /// XML Dokument
        /// </summary>
        public string XmlDocument { get; set; }

        /// <summary>
        /// Stav
        /// </summary>
        public string State { get; set; }

        /// <summary>
        /// Stav detail
        /// </summary>
        public string StateDetailShort { get; set; }

        /// <summary>
        /// Stav detail Full
        /// </summary>
        public string StateDetailFull { get; set; }

        /// <summary>
        /// Je Canceled?
        /// </summary>
        public bool IsCanceled { get; set; }

        /// <summary>
        /// Certifikat pro podepisovani
        /// </summary>
        public string CertThumbprint { get; set; }

        /// <summary>
        /// Jmeno certifikatu pro podepisovani
        /// </summary>
        public string CertName { get; set; }

        /// <summary>
        /// Certifikat k sifrovani
        /// </summary>
        public string EncryptionCertThumbprint { get; set; }

        /// <summary>
        /// Jmeno certifikatu k sifrovani
        /// </summary>
        public string EncryptionCertName { get; set; }

        /// <summary>
        /// Extra vlastnosti obsazeny v navratu
        /// </summary>
        public IDuelCsszServiceResponseExtra Extra { get; set; }

        /// <summary>
        /// Vysledky zpracovani
        /// </summary>
        public IDuelCsszServiceResponseProcessingResult ProcessingResult { get; set; }
    }
}

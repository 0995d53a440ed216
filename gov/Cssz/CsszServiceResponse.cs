using System;

namespace WelreNex.Gov.Cssz
{
    /// <summary>
    /// Odpověď brány e-Podání ČSSZ na podání nebo na dotaz na výsledek (poll).
    /// </summary>
    public class CsszServiceResponse
    {
        /// <summary>
        /// Korelační identifikátor podání, přidělený bránou (CorrelationID).
        /// </summary>
        public string CorrelationId { get; set; }

        /// <summary>
        /// Čas brány v okamžiku odpovědi (GatewayTimestamp).
        /// </summary>
        public DateTime GatewayTimestamp { get; set; }

        /// <summary>
        /// Kdy se znovu zeptat na výsledek: čas brány plus interval z ResponseEndPoint PollInterval.
        /// </summary>
        public DateTime NextQuestionDate { get; set; }

        /// <summary>
        /// Odpověď brány (celá obálka GovTalk), po dokončení zpracování dešifrovaný dokument odpovědi.
        /// </summary>
        public string XmlDocument { get; set; }

        /// <summary>
        /// Indikace, že brána podání zrušila.
        /// </summary>
        public bool IsCanceled { get; set; }

        /// <summary>
        /// Stav: kvalifikátor odpovědi brány (acknowledgement, response, error).
        /// </summary>
        public string State { get; set; }

        /// <summary>
        /// Krátký popis stavu.
        /// </summary>
        public string StateDetailShort { get; set; }

        /// <summary>
        /// Úplný popis stavu (i s texty chyb).
        /// </summary>
        public string StateDetailFull { get; set; }

        /// <summary>
        /// Otisk certifikátu, kterým bylo podání podepsáno.
        /// </summary>
        public string CertThumbprint { get; set; }

        /// <summary>
        /// Jméno (subjekt) certifikátu, kterým bylo podání podepsáno.
        /// </summary>
        public string CertName { get; set; }

        /// <summary>
        /// Otisk certifikátu, kterým byla odpověď dešifrována.
        /// </summary>
        public string EncryptionCertThumbprint { get; set; }

        /// <summary>
        /// Jméno (subjekt) certifikátu, kterým byla odpověď dešifrována.
        /// </summary>
        public string EncryptionCertName { get; set; }

        /// <summary>
        /// Další údaje odpovědi (chyby brány, odpověď na měsíční hlášení).
        /// </summary>
        public CsszServiceResponseExtra Extra { get; set; }

        /// <summary>
        /// Výsledek zpracování podání v ČSSZ.
        /// </summary>
        public CsszProcessingResultData ProcessingResult { get; set; }
    }
}

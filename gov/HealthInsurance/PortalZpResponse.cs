namespace WelreNex.Gov.HealthInsurance
{
    /// <summary>
    /// Výsledek podání na portál zdravotních pojišťoven.
    /// </summary>
    public sealed class PortalZpResponse
    {
        /// <summary>
        /// Zda pojišťovna daný typ podání přijímá; když ne, nic se neodeslalo.
        /// </summary>
        public bool IsSupported { get; set; }

        /// <summary>
        /// Identifikátor podání přiděleného portálem.
        /// </summary>
        public string IdPodani { get; set; }

        /// <summary>
        /// Chybové hlášení portálu.
        /// </summary>
        public string Chyba { get; set; }

        /// <summary>
        /// Výstup (protokol) portálu ke zpracování podání.
        /// </summary>
        public string Vystup { get; set; }

        /// <summary>
        /// Odeslaný požadavek XML.
        /// </summary>
        public string XmlRequest { get; set; }

        /// <summary>
        /// Přijatá odpověď XML.
        /// </summary>
        public string XmlResponse { get; set; }

        /// <summary>
        /// Krátký popis chyby při čtení souboru, podpisu nebo odeslání.
        /// </summary>
        public string ErrorMessageShort { get; set; }

        /// <summary>
        /// Úplný popis chyby při čtení souboru, podpisu nebo odeslání.
        /// </summary>
        public string ErrorMessageLong { get; set; }
    }
}

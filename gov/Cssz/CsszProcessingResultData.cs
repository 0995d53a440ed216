using System.Collections.Generic;
using WelreNex.Gov.Cssz.Errors;

namespace WelreNex.Gov.Cssz
{
    /// <summary>
    /// Výsledek zpracování podání v ČSSZ (ProcessingResult z hlavičky zprávy ČSSZ).
    /// </summary>
    public class CsszProcessingResultData
    {
        /// <summary>
        /// Druh výsledku (accepted, rejected, cancelled).
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Chyba zpracování, nebo null.
        /// </summary>
        public CsszProcessingResultError Error { get; set; }

        /// <summary>
        /// Podrobnosti, jedna za každou položku podání.
        /// </summary>
        public List<CsszProcessingResultDetailItem> Details { get; set; } = new List<CsszProcessingResultDetailItem>();
    }
}

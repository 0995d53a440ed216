using System.Collections.Generic;

namespace WelreNex.Gov.Epo
{
    /// <summary>
    /// Chyby z odpovědi portálu roztříděné podle závažnosti. Seznamy nejsou nikdy null.
    /// </summary>
    public sealed class EpoServiceErrorResponse
    {
        /// <summary>
        /// Indikace chyby, pro kterou portál podání nepřijal (kritické, fatální, výjimky, ostatní).
        /// </summary>
        public bool IsError { get; set; }

        /// <summary>
        /// Kritické chyby (typ K).
        /// </summary>
        public List<EpoServiceError> CriticalErrors { get; set; } = new List<EpoServiceError>();

        /// <summary>
        /// Propustné fatální chyby (typ PF).
        /// </summary>
        public List<EpoServiceError> PermeableFatalErrors { get; set; } = new List<EpoServiceError>();

        /// <summary>
        /// Propustné chyby (typ P).
        /// </summary>
        public List<EpoServiceError> PermeableErrors { get; set; } = new List<EpoServiceError>();

        /// <summary>
        /// Informativní zprávy (typ I).
        /// </summary>
        public List<EpoServiceError> InformationalErrors { get; set; } = new List<EpoServiceError>();

        /// <summary>
        /// Výjimky při zpracování (typ V).
        /// </summary>
        public List<EpoServiceError> Exceptions { get; set; } = new List<EpoServiceError>();

        /// <summary>
        /// Fatální chyby (typ F).
        /// </summary>
        public List<EpoServiceError> FatalErrors { get; set; } = new List<EpoServiceError>();

        /// <summary>
        /// Chyby jiného typu.
        /// </summary>
        public List<EpoServiceError> OtherErrors { get; set; } = new List<EpoServiceError>();
    }
}

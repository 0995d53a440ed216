using System;
using System.Collections.Generic;

namespace WelreNex.Gov.Isir
{
    /// <summary>
    /// Výsledek jednoho hledání v insolvenčním rejstříku. Chyby (neplatný požadavek, chyba služby,
    /// nedostupná služba) jsou v polích <see cref="ErrorCode"/>, <see cref="ErrorMessage"/> a
    /// <see cref="ErrorDescription"/>.
    /// </summary>
    public sealed class IsirFindResponse
    {
        /// <summary>
        /// Identifikátor požadavku, beze změny převzatý z <see cref="IsirFindRequest.RequestId"/>.
        /// </summary>
        public string RequestId { get; set; }

        public bool IsSuccess { get; set; }

        /// <summary>
        /// Nalezené řízení, které nejlépe odpovídá požadavku; null, když nebylo nic nalezeno.
        /// </summary>
        public IsirFindResponseItem BestResult { get; set; }

        /// <summary>
        /// Jedna položka za každé nalezené řízení; nikdy null.
        /// </summary>
        public List<IsirFindResponseItem> Data { get; set; } = new List<IsirFindResponseItem>();

        public int RecordsCount { get; set; }

        public bool IsRecordsCountSpecified { get; set; }

        /// <summary>
        /// Kód chyby vrácený rejstříkem.
        /// </summary>
        public string ErrorCode { get; set; }

        public bool IsErrorCodeSpecified { get; set; }

        public string ErrorMessage { get; set; }

        public string ErrorDescription { get; set; }

        /// <summary>
        /// Kritérium, podle kterého požadavek hledá (IC, RC, SPISOVA_ZNACKA, JMENO_DATUM_NAROZENI,
        /// JMENO_PRIJMENI).
        /// </summary>
        public string InputRelevationResult { get; set; }

        /// <summary>
        /// Relevance výsledku podle rejstříku (kritérium, podle kterého byly záznamy nalezeny).
        /// </summary>
        public string OutputRelevationResult { get; set; }

        public bool IsOutputRelevationResultSpecified { get; set; }

        /// <summary>
        /// Čas poslední synchronizace dat rejstříku.
        /// </summary>
        public DateTime SynchronizationDate { get; set; }

        public bool IsSynchronizationDateSpecified { get; set; }
    }
}

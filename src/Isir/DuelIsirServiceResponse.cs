/*
 * COM-facing result of one find, filled by ToComResponse. It holds the status, an optional record
 * count, error details, the best match and all matches.
 */
using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer.Isir
{
    [Guid("23CDFA6B-B70D-48DB-B401-206CD4C51044")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.IsirServiceResponse")]
    public class DuelIsirServiceResponse : IDuelIsirServiceResponse
    {
        public bool IsSuccess { get; set; }

        public int RecordsCount { get; set; }

        /// <summary>
        /// Unlike the request class, each value and its flag are set separately here. RecordsCount
        /// is meaningful only when this flag is true, and the same holds for SynchronizationDate,
        /// OutputRelevationResult and ErrorCode.
        /// </summary>
        public bool IsRecordsCountSpecified { get; set; }

        public DateTime SynchronizationDate { get; set; }

        public bool IsSynchronizationDateSpecified { get; set; }

        public string InputRelevationResult { get; set; }

        public string OutputRelevationResult { get; set; }

        public bool IsOutputRelevationResultSpecified { get; set; }

        public string ErrorCode { get; set; }

        public bool IsErrorCodeSpecified { get; set; }

        public string ErrorMessage { get; set; }

        public string ErrorDescription { get; set; }

        public IDuelIsirDataCollection ResultData { get; set; }

        public IDuelIsirData BestResult { get; set; }

        public string RequestId { get; set; }
    }
}

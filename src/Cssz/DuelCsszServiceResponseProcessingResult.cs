/*
 * Outcome of processing a service response, made up of a type string, an optional error and a
 * collection of detail items.
 */
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer.Cssz
{
    /// <summary>
    /// ProgId: DuelGovernment.CsszServiceResponseProcessingResult
    /// </summary>
    [Guid("022dbd31-0c87-4d47-988f-f841912b153d")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.CsszServiceResponseProcessingResult")]
    public sealed class DuelCsszServiceResponseProcessingResult : IDuelCsszServiceResponseProcessingResult
    {
        public string Type { get; set; }

        public IDuelCsszServiceResponseProcessingResultError Error { get; set; }

        /// <summary>
        /// Get-only and created with the object, so it is never null. Callers add items to it
        /// rather than replacing it.
        /// </summary>
        public IDuelCsszServiceResponseProcessingResultDetailCollection Details { get; } = new DuelCsszServiceResponseProcessingResultDetailCollection();
    }
}

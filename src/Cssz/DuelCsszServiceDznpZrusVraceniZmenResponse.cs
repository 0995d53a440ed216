/*
 * A COM-visible result holder with three properties: a general service response, raw XML text and
 * a typed data object. Each starts null and has no validation.
 */
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer.Cssz
{
    /// <summary>
    /// ProgId: DuelGovernment.CsszServiceDznpZrusVraceniZmenResponse
    /// </summary>
    [Guid("ab308ca3-1a12-462c-9a29-16dca79b9ea7")]
    [ClassInterface( ClassInterfaceType.None )]
    [ProgId("DuelGovernment.CsszServiceDznpZrusVraceniZmenResponse")]
    public  class DuelCsszServiceDznpZrusVraceniZmenResponse : IDuelCsszServiceDznpZrusVraceniZmenResponse
    {
        public IDuelCsszServiceResponse Response { get; set; }

        /// <summary>
        /// Kept as plain text alongside the typed object, so the two can disagree if set
        /// separately.
        /// </summary>
        public string XmlData { get; set; }

        public IDuelCsszDznpZrusVraceniZmenOdpovedData ZrusVraceniZmenOdpovedData { get; set; }
    }
}

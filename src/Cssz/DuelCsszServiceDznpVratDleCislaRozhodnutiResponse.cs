/*
 * A COM-visible result holder that pairs a general service response with raw XML text and a typed
 * data object. All three properties start null and hold whatever the builder assigns.
 */
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer.Cssz
{
    /// <summary>
    /// ProgId: DuelGovernment.CsszServiceDznpVratDleCislaRozhodnutiResponse
    /// </summary>
    [Guid("f80afb6c-65b3-40b5-81c0-41615f7f46f8")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.CsszServiceDznpVratDleCislaRozhodnutiResponse")]
    public sealed class DuelCsszServiceDznpVratDleCislaRozhodnutiResponse : IDuelCsszServiceDznpVratDleCislaRozhodnutiResponse
    {
        public IDuelCsszServiceResponse Response { get; set; }

        public string XmlData { get; set; }

        public IDuelCsszVratDznpDleCislaRozhodnutiOdpovedData VratDznpDleCislaRozhodnutiOdpovedData { get; set; }
    }
}

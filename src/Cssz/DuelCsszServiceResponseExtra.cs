/*
 * Carries extra response fields for COM callers: DzmhOdpovedXml text, its typed data object and an
 * Errors string. All start null, so null means not supplied.
 */
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer.Cssz
{
    /// <summary>
    /// ProgId: DuelGovernment.CsszServiceResponseExtra
    /// </summary>
    [Guid("310f8006-19e1-4644-9285-eb13603a3030")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.CsszServiceResponseExtra")]
    public class DuelCsszServiceResponseExtra : IDuelCsszServiceResponseExtra
    {
        public string DzmhOdpovedXml { get; set; }

        public IDuelCsszDzmhOdpovedData DzmhOdpovedData { get; set; }

        public string Errors { get; set; }
    }
}

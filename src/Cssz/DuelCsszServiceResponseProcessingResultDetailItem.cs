/*
 * One detail row of a processing result, stored as seven string auto-properties with no
 * validation. Values such as Sqnr, Period and ErrorNumber stay text, so ordinal ordering puts "10"
 * before "9"; numeric comparisons must parse first. Each property starts null, and both null and
 * empty are accepted.
 */
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer.Cssz
{
    /// <summary>
    /// ProgId: DuelGovernment.CsszServiceResponseProcessingResultDetailItem
    /// </summary>
    [Guid("fb007e65-1554-4622-8702-49f47a2e9174")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.CsszServiceResponseProcessingResultDetailItem")]
    public sealed class DuelCsszServiceResponseProcessingResultDetailItem : IDuelCsszServiceResponseProcessingResultDetailItem
    {
        public string Sqnr
        {
            get;
            set;
        }

        public string Identifier
        {
            get;
            set;
        }

        public string SubType
        {
            get;
            set;
        }

        public string Period
        {
            get;
            set;
        }

        public string Result
        {
            get;
            set;
        }

        public string ErrorMessage
        {
            get;
            set;
        }

        public string ErrorNumber
        {
            get;
            set;
        }
    }
}

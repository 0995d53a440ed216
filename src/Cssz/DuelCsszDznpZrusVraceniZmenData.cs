namespace WelreNex.Government.ComServer.Cssz
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Represents the result of a DzNP revocation for one decision number.
    /// </summary>
    [ProgId("DuelGovernment.CsszDznpZrusVraceniZmenData")]
    [Guid("DEC5692E-B724-4978-B4B0-1442EC177FDD")]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DuelCsszDznpZrusVraceniZmenData : IDuelCsszDznpZrusVraceniZmenData
    {
        /// <summary>
        /// Gets or sets the decision number.
        /// </summary>
        public string CisloRozhodnuti { get; set; }

        /// <summary>
        /// Gets or sets the COM data object with the status of the decision.
        /// </summary>
        public IDuelCsszDznpStatusData Status { get; set; }
    }
}

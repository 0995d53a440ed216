namespace WelreNex.Government.ComServer.Cssz
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Represents a DzNP information object for a query by decision number.
    /// </summary>
    [ProgId("DuelGovernment.CsszDznpDleCislaRozhodnutiData")]
    [Guid("E8E37F50-E907-43CF-84DA-7BFA1B2201EC")]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DuelCsszDznpDleCislaRozhodnutiData : IDuelCsszDznpDleCislaRozhodnutiData
    {
        /// <summary>
        /// Gets or sets the decision number.
        /// </summary>
        public string CisloRozhodnuti { get; set; }

        /// <summary>
        /// Gets or sets the COM data object containing information about the status of the decision.
        /// </summary>
        public IDuelCsszDznpStatusData Status { get; set; }

        /// <summary>
        /// Gets or sets the COM data object containing additional information about the decision.
        /// </summary>
        public IDuelCsszDznpOdpovedData OdpovedData { get; set; }
    }
}

namespace WelreNex.Government.ComServer.Cssz
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Represents a DzNP PUVZ filing. It does not derive from the shared filing base: it has no
    /// doctor and no processing state.
    /// </summary>
    [ProgId("DuelGovernment.CsszDznpPodaniPuvzData")]
    [Guid("D84C2C35-ECF8-4408-8180-4930D3E2D555")]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DuelCsszDznpPodaniPuvzData : IDuelCsszDznpPodaniPuvzData
    {
        /// <summary>
        /// Gets or sets the decision number.
        /// </summary>
        public string CisloRozhodnuti { get; set; }

        /// <summary>
        /// Gets or sets the JEC.
        /// </summary>
        public string Jec { get; set; }

        /// <summary>
        /// Gets or sets the name of the school.
        /// </summary>
        public string SkolaNazev { get; set; }

        /// <summary>
        /// Gets or sets the identification number (IČO) of the school.
        /// </summary>
        public string SkolaIco { get; set; }

        /// <summary>
        /// Gets or sets the start date.
        /// </summary>
        public DateTime DatumOd { get; set; }

        /// <summary>
        /// Gets or sets the end date.
        /// </summary>
        public DateTime DatumDo { get; set; }

        /// <summary>
        /// Gets or sets the date of issue.
        /// </summary>
        public DateTime DatumVystaveni { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this is a change filing.
        /// </summary>
        public bool ZmenovePodani { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the filing is cancelled.
        /// </summary>
        public bool StavStorno { get; set; }
    }
}

namespace WelreNex.Government.ComServer.Cssz
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Represents a COM data object containing information about the protocol returned for the communication.
    /// </summary>
    [ProgId("DuelGovernment.CsszDzmhProtokolData")]
    [Guid("02C14C05-9096-4E63-9F0E-C4AFF44BEB7E")]
    [ClassInterface(ClassInterfaceType.None)]
    public class DuelCsszDzmhProtokolData : IDuelCsszDzmhProtokolData
    {
        /// <summary>
        /// Gets the errors in processing the communication of change.
        /// </summary>
        public IDuelCsszDzmhChybaCollection ChybySeznam { get; } = new DuelCsszDzmhChybaCollection();

        /// <summary>
        /// Gets or sets the date of the protocol.
        /// </summary>
        public DateTime DatumProtokolu { get; set; }

        /// <summary>
        /// Gets or sets the date of the specific submission or date of the reference to the specific submission.
        /// </summary>
        public DateTime DatumKonkretnihoPodani { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the date of specific submission is specified.
        /// </summary>
        public bool IsDatumKonkretnihoPodaniSpecified { get; set; }

        /// <summary>
        /// Gets or sets the ID of the specific submission or reference to the specific submission.
        /// </summary>
        public string IdKonkretnihoPodani { get; set; }

        /// <summary>
        /// Gets or sets the overall communication processing code.
        /// </summary>
        public int Kod { get; set; }

        /// <summary>
        /// Gets or sets technical information communicated by the CCSS IS.
        /// </summary>
        public string Nazev { get; set; }
    }
}

namespace WelreNex.Government.ComServer.Cssz
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Represents a COM data object containing information about the processing state in the CCSS IS.
    /// </summary>
    [ProgId("DuelGovernment.CsszDzmhStavMhData")]
    [Guid("CBCD8F72-3D9D-48BA-964A-ABD7CB2CE7D2")]
    [ClassInterface(ClassInterfaceType.None)]
    public class DuelCsszDzmhStavMhData : IDuelCsszDzmhStavMhData
    {
        /// <summary>
        /// Gets or sets the processing code.
        /// </summary>
        public int Kod { get; set; }

        /// <summary>
        /// Gets or sets technical information communicated by the CCSS IS.
        /// </summary>
        public string Nazev { get; set; }

        /// <summary>
        /// Gets or sets the date of processing.
        /// </summary>
        public DateTime DatumZpracovani { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the date of processing is specified.
        /// </summary>
        public bool IsDatumZpracovaniSpecified { get; set; }
    }
}

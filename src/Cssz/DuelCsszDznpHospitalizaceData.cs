namespace WelreNex.Government.ComServer.Cssz
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Represents one DzNP hospital stay. Neither date has a Specified flag.
    /// </summary>
    [ProgId("DuelGovernment.CsszDznpHospitalizaceData")]
    [Guid("AB571651-B273-4B29-8714-866993292FBA")]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DuelCsszDznpHospitalizaceData : IDuelCsszDznpHospitalizaceData
    {
        /// <summary>
        /// Gets or sets the first day of the stay.
        /// </summary>
        public DateTime DatumOd { get; set; }

        /// <summary>
        /// Gets or sets the last day of the stay.
        /// </summary>
        public DateTime DatumDo { get; set; }
    }
}

namespace WelreNex.Government.ComServer.Cssz
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Represents a DzNP PHDZD filing. It adds the child and the child's hospital stays to the
    /// shared filing fields of <see cref="DuelCsszDznpPodaniBase"/>.
    /// </summary>
    [ProgId("DuelGovernment.CsszDznpPodaniPhdzdData")]
    [Guid("A73098F4-1170-402B-93A6-5D44913E219D")]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DuelCsszDznpPodaniPhdzdData : DuelCsszDznpPodaniBase, IDuelCsszDznpPodaniPhdzdData
    {
        /// <summary>
        /// Gets or sets the COM data object of the child the filing is about.
        /// </summary>
        public IDuelCsszDznpOsobaData Dite { get; set; }

        /// <summary>
        /// Gets or sets the child's hospital stays. The interface exposes only the getter, so the
        /// collection exists from the start; the mapper replaces it with the mapped one.
        /// </summary>
        public IDuelCsszDznpHospitalizaceCollection HospitalizaceDitete { get; set; } = new DuelCsszDznpHospitalizaceCollection();
    }
}

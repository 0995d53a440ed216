namespace WelreNex.Government.ComServer.Cssz
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Represents the data of a DzNP query for a specified period: the period of changes and the
    /// reply data for it.
    /// </summary>
    [ProgId("DuelGovernment.CsszDznpZaObdobiData")]
    [Guid("B9AFA96F-ABAB-42DE-87C0-5EED258EC348")]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DuelCsszDznpZaObdobiData : IDuelCsszDznpZaObdobiData
    {
        /// <summary>
        /// Gets or sets the COM data object with the period of changes.
        /// </summary>
        public IDuelCsszDznpObdobiZmenData ObdobiZmen { get; set; }

        /// <summary>
        /// Gets or sets the COM data object with the filings and cases of the period.
        /// </summary>
        public IDuelCsszDznpOdpovedData OdpovedData { get; set; }
    }
}

namespace WelreNex.Government.ComServer.Cssz
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Represents one time interval of permitted walks. The times are kept as the text the service
    /// sends; the interface exposes only the getters.
    /// </summary>
    [ProgId("DuelGovernment.CsszIntervalVychazekCas")]
    [Guid("7FD14F6F-1AAD-47A4-80FD-0C3C05B5B768")]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DuelCsszIntervalVychazekCas : IDuelCsszIntervalVychazekCas
    {
        /// <summary>
        /// Gets or sets the start time of the interval.
        /// </summary>
        public string CasOd { get; set; }

        /// <summary>
        /// Gets or sets the end time of the interval.
        /// </summary>
        public string CasDo { get; set; }
    }
}

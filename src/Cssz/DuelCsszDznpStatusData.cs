namespace WelreNex.Government.ComServer.Cssz
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Represents the status of one decision in a DzNP reply: a code and its description, both as
    /// the service sends them.
    /// </summary>
    [ProgId("DuelGovernment.CsszDznpStatusData")]
    [Guid("89AD23F5-5F31-43A0-87B9-24DB8162FE35")]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DuelCsszDznpStatusData : IDuelCsszDznpStatusData
    {
        /// <summary>
        /// Gets or sets the status code.
        /// </summary>
        public string Kod { get; set; }

        /// <summary>
        /// Gets or sets the description of the status.
        /// </summary>
        public string Popis { get; set; }
    }
}

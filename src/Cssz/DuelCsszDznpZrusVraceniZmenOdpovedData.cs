namespace WelreNex.Government.ComServer.Cssz
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Represents the reply section of a DzNP revocation (ZrusVraceniZmen), with its variable
    /// symbol.
    /// </summary>
    [ProgId("DuelGovernment.CsszDznpZrusVraceniZmenOdpovedData")]
    [Guid("FD7EA3BF-77E0-4561-A9BA-4AEC0BF9663B")]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DuelCsszDznpZrusVraceniZmenOdpovedData : IDuelCsszDznpZrusVraceniZmenOdpovedData
    {
        /// <summary>
        /// Gets or sets the variable symbol of the request.
        /// </summary>
        public string VariableSymbol { get; set; }

        /// <summary>
        /// Gets or sets the per-decision results. Not created here: the mapper sets it.
        /// </summary>
        public IDuelCsszDznpZrusVraceniZmenCollection Items { get; set; }
    }
}

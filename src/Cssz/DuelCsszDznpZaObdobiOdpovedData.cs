namespace WelreNex.Government.ComServer.Cssz
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Represents the reply section of a DzNP query for a specified period, with its variable
    /// symbol.
    /// </summary>
    [ProgId("DuelGovernment.CsszDznpZaObdobiOdpovedData")]
    [Guid("54B9280A-2ACA-41AF-AA7C-26FDEAA949ED")]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DuelCsszDznpZaObdobiOdpovedData : IDuelCsszDznpZaObdobiOdpovedData
    {
        /// <summary>
        /// Gets or sets the variable symbol of the query.
        /// </summary>
        public string VariableSymbol { get; set; }

        /// <summary>
        /// Gets or sets the COM data object with the queried period and its data.
        /// </summary>
        public IDuelCsszDznpZaObdobiData Odpoved { get; set; }
    }
}

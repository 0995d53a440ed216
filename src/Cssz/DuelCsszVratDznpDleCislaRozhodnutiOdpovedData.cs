namespace WelreNex.Government.ComServer.Cssz
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Represents the reply section of a DzNP query by decision number, with its variable symbol.
    /// </summary>
    [ProgId("DuelGovernment.CsszVratDznpDleCislaRozhodnutiOdpovedData")]
    [Guid("6CC5ABCD-2BE1-4A4A-AD5C-855B853EFA68")]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DuelCsszVratDznpDleCislaRozhodnutiOdpovedData : IDuelCsszVratDznpDleCislaRozhodnutiOdpovedData
    {
        /// <summary>
        /// Gets or sets the variable symbol of the query.
        /// </summary>
        public string VariableSymbol { get; set; }

        /// <summary>
        /// Gets or sets the information objects, one per decision. Not created here: the mapper
        /// sets it, and leaves it unset when the service sent no data.
        /// </summary>
        public IDuelCsszDznpDleCislaRozhodnutiCollection Items { get; set; }
    }
}

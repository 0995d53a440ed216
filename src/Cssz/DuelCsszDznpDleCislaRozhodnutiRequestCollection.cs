namespace WelreNex.Government.ComServer.Cssz
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Represents a collection of requests for a query by decision number. Count, Get and Add come
    /// from <see cref="ComCollectionBase{TInterface}"/>: every added entry keeps its slot, a null
    /// one included, and an index out of range gives null.
    /// </summary>
    [ProgId("DuelGovernment.CsszDznpDleCislaRozhodnutiRequestCollection")]
    [Guid("20F95A76-69D0-459C-B607-A183F8584529")]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DuelCsszDznpDleCislaRozhodnutiRequestCollection
        : ComCollectionBase<IDuelCsszDznpDleCislaRozhodnutiRequest>, IDuelCsszDznpDleCislaRozhodnutiRequestCollection
    {
    }
}

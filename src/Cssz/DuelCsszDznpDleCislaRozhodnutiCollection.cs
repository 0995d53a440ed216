namespace WelreNex.Government.ComServer.Cssz
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Represents a collection of DzNP information objects for a query by decision number. Count,
    /// Get and Add come from <see cref="ComCollectionBase{TInterface}"/>: every added entry keeps
    /// its slot, a null one included, and an index out of range gives null.
    /// </summary>
    [ProgId("DuelGovernment.CsszDznpDleCislaRozhodnutiCollection")]
    [Guid("E89D405A-C411-4A0E-B121-05A5805F54A2")]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DuelCsszDznpDleCislaRozhodnutiCollection
        : ComCollectionBase<IDuelCsszDznpDleCislaRozhodnutiData>, IDuelCsszDznpDleCislaRozhodnutiCollection
    {
    }
}

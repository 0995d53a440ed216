namespace WelreNex.Government.ComServer.Cssz
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Represents a collection of DzNP PHDZD filings. Count, Get and Add come from
    /// <see cref="ComCollectionBase{TInterface}"/>: every added entry keeps its slot, a null one
    /// included, and an index out of range gives null.
    /// </summary>
    [ProgId("DuelGovernment.CsszDznpPodaniPhdzdCollection")]
    [Guid("E23AF563-68D1-4E88-8988-F01424F49E46")]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DuelCsszDznpPodaniPhdzdCollection
        : ComCollectionBase<IDuelCsszDznpPodaniPhdzdData>, IDuelCsszDznpPodaniPhdzdCollection
    {
    }
}

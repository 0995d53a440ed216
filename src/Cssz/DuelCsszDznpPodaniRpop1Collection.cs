namespace WelreNex.Government.ComServer.Cssz
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Represents a collection of DzNP RPOP1 filings. Count, Get and Add come from
    /// <see cref="ComCollectionBase{TInterface}"/>: every added entry keeps its slot, a null one
    /// included, and an index out of range gives null.
    /// </summary>
    [ProgId("DuelGovernment.CsszDznpPodaniRpop1Collection")]
    [Guid("1C12BF3A-FFE9-4D52-ABBD-091564F5F4F2")]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DuelCsszDznpPodaniRpop1Collection
        : ComCollectionBase<IDuelCsszDznpPodaniRpop1Data>, IDuelCsszDznpPodaniRpop1Collection
    {
    }
}

namespace WelreNex.Government.ComServer.Cssz
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Represents a collection of DzNP RPOP2 filings. Count, Get and Add come from
    /// <see cref="ComCollectionBase{TInterface}"/>: every added entry keeps its slot, a null one
    /// included, and an index out of range gives null.
    /// </summary>
    [ProgId("DuelGovernment.CsszDznpPodaniRpop2Collection")]
    [Guid("4D5521AC-0196-40FD-85CC-A27DC3ECEA7B")]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DuelCsszDznpPodaniRpop2Collection
        : ComCollectionBase<IDuelCsszDznpPodaniRpop2Data>, IDuelCsszDznpPodaniRpop2Collection
    {
    }
}

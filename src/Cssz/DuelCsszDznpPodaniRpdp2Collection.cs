namespace WelreNex.Government.ComServer.Cssz
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Represents a collection of DzNP RPDP2 filings. Count, Get and Add come from
    /// <see cref="ComCollectionBase{TInterface}"/>: every added entry keeps its slot, a null one
    /// included, and an index out of range gives null.
    /// </summary>
    [ProgId("DuelGovernment.CsszDznpPodaniRpdp2Collection")]
    [Guid("ED059C11-9088-4B28-9503-E983FA89A47F")]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DuelCsszDznpPodaniRpdp2Collection
        : ComCollectionBase<IDuelCsszDznpPodaniRpdp2Data>, IDuelCsszDznpPodaniRpdp2Collection
    {
    }
}

namespace WelreNex.Government.ComServer.Cssz
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Represents a collection of DzNP PDP filings. Count, Get and Add come from
    /// <see cref="ComCollectionBase{TInterface}"/>: every added entry keeps its slot, a null one
    /// included, and an index out of range gives null.
    /// </summary>
    [ProgId("DuelGovernment.CsszDznpPodaniPdpCollection")]
    [Guid("34E9BE8E-32A3-4844-8E31-DE39F427D121")]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DuelCsszDznpPodaniPdpCollection
        : ComCollectionBase<IDuelCsszDznpPodaniPdpData>, IDuelCsszDznpPodaniPdpCollection
    {
    }
}

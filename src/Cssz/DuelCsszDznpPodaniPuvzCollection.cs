namespace WelreNex.Government.ComServer.Cssz
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Represents a collection of DzNP PUVZ filings. Count, Get and Add come from
    /// <see cref="ComCollectionBase{TInterface}"/>: every added entry keeps its slot, a null one
    /// included, and an index out of range gives null.
    /// </summary>
    [ProgId("DuelGovernment.CsszDznpPodaniPuvzCollection")]
    [Guid("2DAA4FE3-D432-4D78-BEC5-FFE4DFC5683C")]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DuelCsszDznpPodaniPuvzCollection
        : ComCollectionBase<IDuelCsszDznpPodaniPuvzData>, IDuelCsszDznpPodaniPuvzCollection
    {
    }
}

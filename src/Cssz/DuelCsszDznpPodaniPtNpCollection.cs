namespace WelreNex.Government.ComServer.Cssz
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Represents a collection of DzNP pt_np filings. Count, Get and Add come from
    /// <see cref="ComCollectionBase{TInterface}"/>: every added entry keeps its slot, a null one
    /// included, and an index out of range gives null.
    /// </summary>
    [ProgId("DuelGovernment.CsszDznpPodaniPtNpCollection")]
    [Guid("7B3844F5-8DBE-4E26-AA27-912B41E6D28C")]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DuelCsszDznpPodaniPtNpCollection
        : ComCollectionBase<IDuelCsszDznpPodaniPtNpData>, IDuelCsszDznpPodaniPtNpCollection
    {
    }
}

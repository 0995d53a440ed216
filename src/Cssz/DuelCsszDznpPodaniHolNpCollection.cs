namespace WelreNex.Government.ComServer.Cssz
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Represents a collection of DzNP hol_np filings. Count, Get and Add come from
    /// <see cref="ComCollectionBase{TInterface}"/>: every added entry keeps its slot, a null one
    /// included, and an index out of range gives null.
    /// </summary>
    [ProgId("DuelGovernment.CsszDznpPodaniHolNpCollection")]
    [Guid("9A11441C-FB13-494C-926A-49420A4D4CE0")]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DuelCsszDznpPodaniHolNpCollection
        : ComCollectionBase<IDuelCsszDznpPodaniHolNpData>, IDuelCsszDznpPodaniHolNpCollection
    {
    }
}

namespace WelreNex.Government.ComServer.Cssz
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Represents a collection of DzNP RPDP cases. Count, Get and Add come from
    /// <see cref="ComCollectionBase{TInterface}"/>: every added entry keeps its slot, a null one
    /// included, and an index out of range gives null.
    /// </summary>
    [ProgId("DuelGovernment.CsszDznpPripadRpdpCollection")]
    [Guid("328FD683-D2AE-4D40-AB6E-C47F199FC592")]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DuelCsszDznpPripadRpdpCollection
        : ComCollectionBase<IDuelCsszDznpPripadRpdpData>, IDuelCsszDznpPripadRpdpCollection
    {
    }
}

namespace WelreNex.Government.ComServer.Cssz
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Represents a collection of DzNP RPOP cases. Count, Get and Add come from
    /// <see cref="ComCollectionBase{TInterface}"/>: every added entry keeps its slot, a null one
    /// included, and an index out of range gives null.
    /// </summary>
    [ProgId("DuelGovernment.CsszDznpPripadRpopCollection")]
    [Guid("EC1290DB-233D-4781-BCCE-75B7EAE09E8C")]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DuelCsszDznpPripadRpopCollection
        : ComCollectionBase<IDuelCsszDznpPripadRpopData>, IDuelCsszDznpPripadRpopCollection
    {
    }
}

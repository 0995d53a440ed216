namespace WelreNex.Government.ComServer.Cssz
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Represents a collection of DzNP RPDP1 filings. Count, Get and Add come from
    /// <see cref="ComCollectionBase{TInterface}"/>: every added entry keeps its slot, a null one
    /// included, and an index out of range gives null.
    /// </summary>
    [ProgId("DuelGovernment.CsszDznpPodaniRpdp1Collection")]
    [Guid("1A10919C-59FE-4961-B84C-0AEAC64ADBA1")]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DuelCsszDznpPodaniRpdp1Collection
        : ComCollectionBase<IDuelCsszDznpPodaniRpdp1Data>, IDuelCsszDznpPodaniRpdp1Collection
    {
    }
}

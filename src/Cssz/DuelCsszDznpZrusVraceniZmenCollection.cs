namespace WelreNex.Government.ComServer.Cssz
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Represents a collection of per-decision results of a cancellation reply. Count, Get and Add
    /// come from <see cref="ComCollectionBase{TInterface}"/>: every added entry keeps its slot, a
    /// null one included, and an index out of range gives null.
    /// </summary>
    [ProgId("DuelGovernment.CsszDznpZrusVraceniZmenCollection")]
    [Guid("24074E62-3A08-4760-AE42-56F9E6666688")]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DuelCsszDznpZrusVraceniZmenCollection
        : ComCollectionBase<IDuelCsszDznpZrusVraceniZmenData>, IDuelCsszDznpZrusVraceniZmenCollection
    {
    }
}

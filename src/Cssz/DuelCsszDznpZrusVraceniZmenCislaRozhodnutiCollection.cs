namespace WelreNex.Government.ComServer.Cssz
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Represents a collection of decision numbers for the cancellation request (plain strings).
    /// Count, Get and Add come from <see cref="ComCollectionBase{TInterface}"/>: every added entry
    /// keeps its slot, a null one included, and an index out of range gives null.
    /// </summary>
    [ProgId("DuelGovernment.CsszDznpZrusVraceniZmenCislaRozhodnutiCollection")]
    [Guid("AECCE530-4CA4-4E75-A88A-990B162DAB18")]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DuelCsszDznpZrusVraceniZmenCislaRozhodnutiCollection
        : ComCollectionBase<string>, IDuelCsszDznpZrusVraceniZmenCislaRozhodnutiCollection
    {
    }
}

namespace WelreNex.Government.ComServer.Cssz
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Represents a collection of processing result detail items. Count, Get and Add come from
    /// <see cref="ComCollectionBase{TInterface}"/>: every added entry keeps its slot, a null one
    /// included, and an index out of range gives null.
    /// </summary>
    [ProgId("DuelGovernment.CsszServiceResponseProcessingResultDetailCollection")]
    [Guid("F81A4D2F-8069-494E-B50E-249A14B396F5")]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DuelCsszServiceResponseProcessingResultDetailCollection
        : ComCollectionBase<IDuelCsszServiceResponseProcessingResultDetailItem>, IDuelCsszServiceResponseProcessingResultDetailCollection
    {
    }
}

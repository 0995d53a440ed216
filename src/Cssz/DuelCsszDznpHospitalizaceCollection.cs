namespace WelreNex.Government.ComServer.Cssz
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Represents a collection of DzNP hospital stays. Count, Get and Add come from
    /// <see cref="ComCollectionBase{TInterface}"/>: every added entry keeps its slot, a null one
    /// included, and an index out of range gives null.
    /// </summary>
    [ProgId("DuelGovernment.CsszDznpHospitalizaceCollection")]
    [Guid("95144DF3-5998-4A08-A18D-E81377DE1327")]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DuelCsszDznpHospitalizaceCollection
        : ComCollectionBase<IDuelCsszDznpHospitalizaceData>, IDuelCsszDznpHospitalizaceCollection
    {
    }
}

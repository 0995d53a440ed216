using System.Runtime.InteropServices;
namespace WelreNex.Government.ComServer
{
    /// <summary>
    /// Kolekce protokolu
    /// </summary>
    [Guid("395b3e2b-a954-43e7-a215-22fadd06cfca")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszDzmhProtokolCollection
    {
        /// <summary>
        /// Exposes the Count property for use in COM.
        /// </summary>
        [DispId(1)]
        int Count { get; }
        /// <summary>
        /// Exposes the Get method for use in COM.
        /// </summary>
        [DispId(2)]
        IDuelCsszDzmhProtokolData Get(int index);
        /// <summary>
        /// Exposes the Add method for use in COM.
        /// </summary>
        [DispId(3)]
        void Add(IDuelCsszDzmhProtokolData item);
    }
}

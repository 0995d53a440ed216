using System.Runtime.InteropServices;
namespace WelreNex.Government.ComServer
{
    /// <summary>
    /// Kolekce pro GetDleCislaRozh-04Item
    /// </summary>
    [Guid("5daf592c-ef55-4973-8fd4-5255d6e1c536")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszDznpDleCislaRozhodnutiCollection
    {
        /// <summary>
        /// Exposes the Count property for use in COM.
        /// </summary>
        [DispId(0)]
        int Count { get; }
        /// <summary>
        /// Exposes the Get method for use in COM.
        /// </summary>
        [DispId(1)]
        IDuelCsszDznpDleCislaRozhodnutiData Get(int index);
        /// <summary>
        /// Exposes the Add method for use in COM.
        /// </summary>
        [DispId(2)]
        void Add(IDuelCsszDznpDleCislaRozhodnutiData item);
    }
}

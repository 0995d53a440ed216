using System.Runtime.InteropServices;
namespace WelreNex.Government.ComServer
{
    /// <summary>
    /// Kolekce pro IDuelCsszDznpPodaniPhdzdData
    /// </summary>
    [Guid("f4769406-19e7-4600-93fe-59296d78f160")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszDznpPodaniPhdzdCollection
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
        IDuelCsszDznpPodaniPhdzdData Get(int index);
        /// <summary>
        /// Exposes the Add method for use in COM.
        /// </summary>
        [DispId(2)]
        void Add(IDuelCsszDznpPodaniPhdzdData item);
    }
}

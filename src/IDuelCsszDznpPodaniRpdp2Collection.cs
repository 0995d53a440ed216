using System.Runtime.InteropServices;
namespace WelreNex.Government.ComServer
{
    /// <summary>
    /// Kolekce pro IDuelCsszDznpPodaniRpdp2Data
    /// </summary>
    [Guid("12350719-66ff-460e-9306-b53deea67176")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszDznpPodaniRpdp2Collection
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
        IDuelCsszDznpPodaniRpdp2Data Get(int index);
        /// <summary>
        /// Exposes the Add method for use in COM.
        /// </summary>
        [DispId(2)]
        void Add(IDuelCsszDznpPodaniRpdp2Data item);
    }
}

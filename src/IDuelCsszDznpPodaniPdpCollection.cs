using System.Runtime.InteropServices;
namespace WelreNex.Government.ComServer
{
    /// <summary>
    /// Kolekce pro IDuelCsszDznpPodaniPdpData
    /// </summary>
    [Guid("f93d8225-da25-4103-aa44-3d1d0ef5afaf")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszDznpPodaniPdpCollection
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
        IDuelCsszDznpPodaniPdpData Get(int index);
        /// <summary>
        /// Exposes the Add method for use in COM.
        /// </summary>
        [DispId(2)]
        void Add(IDuelCsszDznpPodaniPdpData item);
    }
}

using System.Runtime.InteropServices;
namespace WelreNex.Government.ComServer
{
    /// <summary>
    /// Kolekce pro IDuelCsszDznpPodaniPtNpData
    /// </summary>
    [Guid("0493592a-dc39-4f50-8802-5b07f32af90c")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszDznpPodaniPtNpCollection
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
        IDuelCsszDznpPodaniPtNpData Get(int index);
        /// <summary>
        /// Exposes the Add method for use in COM.
        /// </summary>
        [DispId(2)]
        void Add(IDuelCsszDznpPodaniPtNpData item);
    }
}

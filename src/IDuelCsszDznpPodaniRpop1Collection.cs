using System.Runtime.InteropServices;
namespace WelreNex.Government.ComServer
{
    /// <summary>
    /// Kolekce pro IDuelCsszDznpPodaniRpop1Data
    /// </summary>
    [Guid("47a6cb2e-34f4-4af0-931a-eeb649ef0b10")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszDznpPodaniRpop1Collection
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
        IDuelCsszDznpPodaniRpop1Data Get(int index);
        /// <summary>
        /// Exposes the Add method for use in COM.
        /// </summary>
        [DispId(3)]
        void Add(IDuelCsszDznpPodaniRpop1Data item);
    }
}

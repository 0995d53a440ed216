using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{
    /// <summary>
    /// Chyba uvedena v protokolu mesicniho hlaseni
    /// </summary>
    [Guid("fce5959a-17ec-4e8a-9593-42f3b573b014")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszDzmhChybaData
    {
        /// <summary>
        /// Identifikator chyby
        /// </summary>
        [DispId(0)]
        string Id { get; }
        /// <summary>
        /// Typ chyby
        /// </summary>
        [DispId(1)]
        string TypChyby { get; }
        /// <summary>
        /// Cast podani, ke ktere se chyba vztahuje
        /// </summary>
        [DispId(2)]
        string CastPodani { get; }
        /// <summary>
        /// Identifikator formulare
        /// </summary>
        [DispId(3)]
        string IdFormulare { get; }
        /// <summary>
        /// Kod chyby
        /// </summary>
        [DispId(4)]
        int Kod { get; }
        /// <summary>
        /// Popis chyby
        /// </summary>
        [DispId(5)]
        string Popis { get; }
    }
}

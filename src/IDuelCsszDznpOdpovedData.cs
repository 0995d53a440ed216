using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{
    /// <summary>
    /// Typ u sluzby PodaniRP-OP pro DATA0187, DATA0154, DATA0153
    /// </summary>
    [Guid("1277b03e-cff4-4221-8bb1-063523c75b50")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszDznpOdpovedData
    {
        /// <summary>
        /// Celkovy pocet zaznamu
        /// </summary>
        [DispId(0)]
        int CelkovyPocetZaznamu { get; set; }
        /// <summary>
        /// Podani PDP
        /// </summary>
        [DispId(1)]
        IDuelCsszDznpPodaniPdpCollection PodaniPdp { get; }
        /// <summary>
        /// Podani PHDZD
        /// </summary>
        [DispId(2)]
        IDuelCsszDznpPodaniPhdzdCollection PodaniPhdzd { get; }
        /// <summary>
        /// PodaniRPOP1
        /// </summary>
        [DispId(3)]
        IDuelCsszDznpPodaniRpop1Collection PodaniRpop1 { get; }
        /// <summary>
        /// Podani RPOP2
        /// </summary>
        [DispId(4)]
        IDuelCsszDznpPodaniRpop2Collection PodaniRpop2 { get; }
        /// <summary>
        /// Podani RPDP1
        /// </summary>
        [DispId(5)]
        IDuelCsszDznpPodaniRpdp1Collection PodaniRpdp1 { get; }
        /// <summary>
        /// Podani RPDP2
        /// </summary>
        [DispId(6)]
        IDuelCsszDznpPodaniRpdp2Collection PodaniRpdp2 { get; }
        /// <summary>
        /// Podani HOLNP
        /// </summary>
        [DispId(7)]
        IDuelCsszDznpPodaniHolNpCollection PodaniHolNp { get; }
        /// <summary>
        /// Podani PTNP
        /// </summary>
        [DispId(8)]
        IDuelCsszDznpPodaniPtNpCollection PodaniPtNp { get; }
        /// <summary>
        /// Pripad RPOP
        /// </summary>
        [DispId(9)]
        IDuelCsszDznpPripadRpopCollection PripadRpop { get; }
        /// <summary>
        /// Pripad RPDP
        /// </summary>
        [DispId(10)]
        IDuelCsszDznpPripadRpdpCollection PripadRpdp { get; }
        /// <summary>
        /// Podani PUVZ
        /// </summary>
        [DispId(11)]
        IDuelCsszDznpPodaniPuvzCollection PodaniPuvz { get; }
    }
}

using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{
    /// <summary>
    /// Typ u sluzby PodaniRP-OP pro DATA0187, DATA0154, DATA0153
    /// </summary>
    [Guid("81420fab-dbda-44ae-9b3e-5536e4537334")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszDznpPodaniPhdzdData : IDuelCsszDznpPodaniBase
    {
        /// <summary>
        /// Cislo rozhodnuti
        /// </summary>
        [DispId(0)]
        new string CisloRozhodnuti { get; set; }
        /// <summary>
        /// Opravne podani
        /// </summary>
        [DispId(1)]
        new bool OpravnePodani { get; set; }
        /// <summary>
        /// Datum vystaveni
        /// </summary>
        [DispId(2)]
        new System.DateTime DatumVystaveni { get; set; }
        /// <summary>
        /// Datum prijeti
        /// </summary>
        [DispId(3)]
        new System.DateTime DatumPrijeti { get; set; }
        /// <summary>
        /// Stav zpracovani
        /// </summary>
        [DispId(4)]
        new IDuelCsszDznpStavZpracovani StavZpracovani { get; set; }
        /// <summary>
        /// Lekar, ktery podani vystavil
        /// </summary>
        [DispId(5)]
        new IDuelCsszDznpLekarData LekarVystavil { get; set; }
        /// <summary>
        /// Podani se vztahuje na dite
        /// </summary>
        [DispId(6)]
        IDuelCsszDznpOsobaData Dite { get; set; }
        /// <summary>
        /// Hospitalizace ditete
        /// </summary>
        [DispId(7)]
        IDuelCsszDznpHospitalizaceCollection HospitalizaceDitete { get; }
    }
}

namespace WelreNex.Gov.Cssz.Dznp.Data
{
    /// <summary>
    /// Údaje o ošetřování a péči.
    /// </summary>
    public class CsszDznpUdajeOsetrovaniPeceData
    {
        /// <summary>
        /// Ošetřovaná osoba onemocněla.
        /// </summary>
        public bool? Onemocnela { get; set; }

        /// <summary>
        /// Nařízená karanténa.
        /// </summary>
        public bool? NarizenaKarantena { get; set; }

        /// <summary>
        /// Osoba, která pečuje o dítě, nemůže péči zajistit.
        /// </summary>
        public bool? NemuzePecovatODite { get; set; }
    }
}

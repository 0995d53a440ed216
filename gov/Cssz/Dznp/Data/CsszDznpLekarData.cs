namespace WelreNex.Gov.Cssz.Dznp.Data
{
    /// <summary>
    /// Lékař.
    /// </summary>
    public class CsszDznpLekarData
    {
        /// <summary>
        /// Název poskytovatele zdravotních služeb.
        /// </summary>
        public string NazevPzs { get; set; }

        /// <summary>
        /// Jméno lékaře.
        /// </summary>
        public string JmenoLekare { get; set; }

        /// <summary>
        /// Adresa pracoviště (IČPE).
        /// </summary>
        public CsszDznpAdresaIcpe AdresaIcpe { get; set; }
    }
}

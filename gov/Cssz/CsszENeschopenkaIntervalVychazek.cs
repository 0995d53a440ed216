namespace WelreNex.Gov.Cssz
{
    /// <summary>
    /// Čas vycházky v den.
    /// </summary>
    public class CsszENeschopenkaIntervalVychazek
    {
        /// <summary>
        /// Od (hh:mm).
        /// </summary>
        public string CasOd { get; set; }

        /// <summary>
        /// Do (hh:mm).
        /// </summary>
        public string CasDo { get; set; }
    }
}

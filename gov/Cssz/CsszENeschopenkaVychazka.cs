using System.Collections.Generic;

namespace WelreNex.Gov.Cssz
{
    /// <summary>
    /// Povolené vycházky v období.
    /// </summary>
    public class CsszENeschopenkaVychazka
    {
        /// <summary>
        /// Vycházky od.
        /// </summary>
        public string DatumVychazkyOd { get; set; }

        /// <summary>
        /// Vycházky do.
        /// </summary>
        public string DatumVychazkyDo { get; set; }

        /// <summary>
        /// Časy vycházek v den.
        /// </summary>
        public List<CsszENeschopenkaIntervalVychazek> IntervalVychazek { get; set; } = new List<CsszENeschopenkaIntervalVychazek>();
    }
}

using System.Collections.Generic;

namespace WelreNex.Gov.Cssz.Dznp.Data
{
    /// <summary>
    /// Odpověď na zrušení vracení změn.
    /// </summary>
    public class CsszDznpZrusVraceniZmenOdpovedData
    {
        /// <summary>
        /// Variabilní symbol zaměstnavatele.
        /// </summary>
        public string VariableSymbol { get; set; }

        /// <summary>
        /// Jedna položka za každé číslo rozhodnutí.
        /// </summary>
        public List<CsszDznpZrusVraceniZmenData> Data { get; set; } = new List<CsszDznpZrusVraceniZmenData>();
    }
}

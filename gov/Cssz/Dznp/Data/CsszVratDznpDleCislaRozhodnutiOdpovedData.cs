using System.Collections.Generic;

namespace WelreNex.Gov.Cssz.Dznp.Data
{
    /// <summary>
    /// Odpověď na dotaz DZNP podle čísel rozhodnutí.
    /// </summary>
    public class CsszVratDznpDleCislaRozhodnutiOdpovedData
    {
        /// <summary>
        /// Variabilní symbol zaměstnavatele.
        /// </summary>
        public string VariableSymbol { get; set; }

        /// <summary>
        /// Jedna položka za každé dotazované rozhodnutí.
        /// </summary>
        public List<CsszDznpDleCislaRozhodnutiData> Data { get; set; } = new List<CsszDznpDleCislaRozhodnutiData>();
    }
}

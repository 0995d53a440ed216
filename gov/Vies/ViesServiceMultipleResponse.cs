using System.Collections.Generic;

namespace WelreNex.Gov.Vies
{
    /// <summary>
    /// Odpověď na dávku dotazů do VIES: jedna odpověď na každý dotaz, ve stejném pořadí.
    /// </summary>
    public sealed class ViesServiceMultipleResponse
    {
        /// <summary>
        /// Dávka dostala odpovědi: prázdná dávka, nebo VIES odpověděla aspoň na jeden dotaz
        /// (i chybou). Nepravda jen tehdy, když služba nebyla dostupná pro žádný dotaz.
        /// </summary>
        public bool IsSuccess { get; set; }

        /// <summary>
        /// Každý dotaz vrátil data (<see cref="ViesServiceResponse.IsSuccess"/> u všech).
        /// </summary>
        public bool IsAllRequestSuccess { get; set; }

        /// <summary>
        /// Počet dotazů v dávce.
        /// </summary>
        public int RequestCount { get; set; }

        /// <summary>
        /// Odpovědi na jednotlivé dotazy v pořadí dotazů; nikdy null.
        /// </summary>
        public List<ViesServiceResponse> ViesData { get; set; } = new List<ViesServiceResponse>();

        /// <summary>
        /// Chybová hláška, když dávka nedostala žádnou odpověď.
        /// </summary>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// Podrobný popis chyby.
        /// </summary>
        public string ErrorDescription { get; set; }
    }
}

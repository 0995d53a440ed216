namespace WelreNex.Gov.Epo
{
    /// <summary>
    /// Jedna chyba nebo zpráva z kontroly podání na portálu.
    /// </summary>
    public sealed class EpoServiceError
    {
        /// <summary>
        /// Text chyby.
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Typ chyby, jak ho uvedl portál (K, F, PF, P, I, V, ...).
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Zásobník kontrol, které chybu našly.
        /// </summary>
        public string Stack { get; set; }

        /// <summary>
        /// Věta (oddíl) podání.
        /// </summary>
        public string Section { get; set; }

        /// <summary>
        /// Řádek věty.
        /// </summary>
        public string Row { get; set; }

        /// <summary>
        /// Pole (údaj) podání, kterého se chyba týká.
        /// </summary>
        public string Field { get; set; }

        /// <summary>
        /// Zkratka chyby, jak ji uvedl portál.
        /// </summary>
        public string Shortcut { get; set; }

        /// <summary>
        /// Doplňující informace.
        /// </summary>
        public string AdditionalInfo { get; set; }
    }
}

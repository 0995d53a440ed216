namespace WelreNex.Gov.Cssz.Dznp.Data
{
    /// <summary>
    /// Změny DZNP v období.
    /// </summary>
    public class CsszDznpZaObdobiData
    {
        /// <summary>
        /// Období změn.
        /// </summary>
        public CsszDznpObdobiZmenData ObdobiZmen { get; set; } = new CsszDznpObdobiZmenData();

        /// <summary>
        /// Podání a případy v období, nebo null.
        /// </summary>
        public CsszDznpOdpovedData OdpovedData { get; set; }
    }
}

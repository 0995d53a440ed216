namespace WelreNex.Gov.Isds
{
    /// <summary>
    /// Jedna nalezená datová schránka (dbResult).
    /// </summary>
    public sealed class IsdsSearchItem
    {
        /// <summary>
        /// Gets or sets the data box id (dbID).
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the IČO of the box owner (dbICO).
        /// </summary>
        public string Ico { get; set; }

        /// <summary>
        /// Gets or sets the name of the box owner (dbName).
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the address of the box owner (dbAddress).
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// Gets or sets the box type (dbType, e.g. "PO", "FO", "OVM").
        /// </summary>
        public string Type { get; set; }
    }
}

namespace WelreNex.Gov.Isds
{
    /// <summary>
    /// Příloha datové zprávy: soubor na disku a jeho popis (dmFileDescr).
    /// </summary>
    public sealed class IsdsServiceAttachment
    {
        /// <summary>
        /// Gets or sets the path of the file whose content is sent.
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// Gets or sets the description of the file shown to the recipient.
        /// </summary>
        public string FileDescription { get; set; }
    }
}

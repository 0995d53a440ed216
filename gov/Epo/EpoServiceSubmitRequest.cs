namespace WelreNex.Gov.Epo
{
    /// <summary>
    /// Podání na daňový portál (EPO).
    /// </summary>
    public sealed class EpoServiceSubmitRequest
    {
        /// <summary>
        /// E-mail, na který portál pošle oznámení o podání.
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// Otisk certifikátu v osobním úložišti, kterým se podání podepíše; bez něj jde podání
        /// bez podpisu.
        /// </summary>
        public string SignCertificateThumbprint { get; set; }

        /// <summary>
        /// Podání se jen zkontroluje, nepodá se.
        /// </summary>
        public bool IsOnlyTestDocument { get; set; }

        /// <summary>
        /// Podání ve formátu XML (kořenový element <c>Pisemnost</c>).
        /// </summary>
        public string Document { get; set; }

        /// <summary>
        /// Název souboru podání.
        /// </summary>
        public string DocumentName { get; set; }
    }
}

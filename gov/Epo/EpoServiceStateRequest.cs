namespace WelreNex.Gov.Epo
{
    /// <summary>
    /// Dotaz na stav podepsaného podání podle čísla a hesla z potvrzení.
    /// </summary>
    public sealed class EpoServiceStateRequest
    {
        /// <summary>
        /// Číslo podání.
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        /// Heslo k podání.
        /// </summary>
        public string Password { get; set; }
    }
}

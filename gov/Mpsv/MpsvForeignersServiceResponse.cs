namespace WelreNex.Gov.Mpsv
{
    /// <summary>
    /// Odpověď služby informací o zaměstnávání cizinců.
    /// </summary>
    public sealed class MpsvForeignersServiceResponse : MpsvServiceResponse
    {
        /// <summary>
        /// Texty chyb v datech dokumentu (každá na samostatném řádku).
        /// </summary>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// Kódy chyb v datech dokumentu, oddělené čárkou.
        /// </summary>
        public string ErrorCode { get; set; }
    }
}

namespace WelreNex.Gov.Mpsv
{
    /// <summary>
    /// Společné údaje odpovědi služby MPSV: verdikt služby a chyba při podpisu či spojení.
    /// </summary>
    public abstract class MpsvServiceResponse
    {
        /// <summary>
        /// Verdikt služby (OK, PRIJATO, CHYBA); null, když služba neodpověděla.
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// Krátký popis chyby při podpisu dokumentu nebo při spojení se službou.
        /// </summary>
        public string ErrorMessageShort { get; set; }

        /// <summary>
        /// Úplný popis chyby při podpisu dokumentu nebo při spojení se službou.
        /// </summary>
        public string ErrorMessageLong { get; set; }
    }
}

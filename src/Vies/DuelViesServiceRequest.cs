namespace WelreNex.Government.ComServer.Vies
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Požadavek na validaci platnosti VIES čísla
    /// </summary>
    [Guid("C033E831-DBC0-4E62-BA5E-6E60EF2712B2")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.ViesServiceRequest")]
    public class DuelViesServiceRequest : IDuelViesServiceRequest
    {
        /// <summary>
        /// Dvoupísmenný kód země vlastníka zdrojového registru
        /// </summary>
        public string CountryCode { get; set; }

        /// <summary>
        /// Kontrolované číslo
        /// </summary>
        /// <remarks>
        /// Pokud je zadáno včetně dvoupísmenného kódu země, pak bude tento kód použit místo <c>CountryCode</c>
        /// </remarks>
        public string VatNumber { get; set; }

        /// <summary>
        /// Číslo požadavku
        /// </summary>
        public string RequestId { get; set; }
    }
}

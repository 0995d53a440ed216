namespace WelreNex.Government.ComServer.Mpsv
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Požadavek na service sloužící pro zaslání/aktualizaci seznamu zahraničních zaměstnanců
    /// </summary>
    [Guid("2f80d062-fd85-4e1c-9bdc-e58674a79c6b")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.MpsvForeignersServiceRequest")]
    public sealed class DuelMpsvForeignersServiceRequest : IDuelMpsvForeignersServiceRequest
    {
        /// <summary>
        /// XML dokument s požadavkem
        /// </summary>
        public string XmlDocument { get; set; }

        /// <summary>
        /// Email osoby na kterou budou zaslány dodatečné informace při zpracování požadavku 
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// IČ subjektu který prostřednictvím této služby aktualizuje svoje seznamy zahraničních zaměstnanců
        /// </summary>
        public string Ico { get; set; }

        /// <summary>
        /// Otisk standardního certifikátu pro elektronický podpis/pečeť
        /// </summary>
        public string SignCertificateThumbprint { get; set; }

        /// <summary>
        /// Indikuje test nebo ostré prostředí.
        /// </summary>
        /// <remarks>
        /// Pokud je hodnota <c>true</c>, pak se bude přistupovat do testovacího prostředí.
        /// </remarks>
        public bool IsTestEnvironment { get; set; }
    }
}

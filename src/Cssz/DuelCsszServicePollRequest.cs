using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer.Cssz
{
    /// <summary>
    /// DuelCsszServicePollRequest obsahuje informace potřebné pro dotaz na stav odeslaného agendového souboru.
    /// </summary>
    [Guid("78B64A8E-5917-4F15-AD38-B74D4514E5CA")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.CsszServicePollRequest")]
    public class DuelCsszServicePollRequest : IDuelCsszServicePollRequest
    {
        /// <summary>
        /// Klíč odeslaného agendového souboru do CSSZ.
        /// </summary>
        public string CorrelationId { get; set; }

        /// <summary>
        /// Variabilní symbol agendového souboru.
        /// </summary>
        public string VariableSymbol { get; set; }

        /// <summary>
        /// Chceme komunikovat s testovacím prostředím
        /// </summary>
        public bool IsTestEnvironment { get; set; }

        /// <summary>
        /// Otisk certifikátu k šifrování.
        /// </summary>
        public string EncryptionCertThumbprint { get; set; }
    }
}

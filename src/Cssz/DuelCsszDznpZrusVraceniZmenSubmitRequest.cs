namespace WelreNex.Government.ComServer.Cssz
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Represents a service request for revocation of submission: ZrusVraceniZmen.
    /// </summary>
    [ProgId("DuelGovernment.CsszDznpZrusVraceniZmenSubmitRequest")]
    [Guid("2F74114F-B119-4EC7-BA3D-1EF26EDE09FF")]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DuelCsszDznpZrusVraceniZmenSubmitRequest : IDuelCsszDznpZrusVraceniZmenSubmitRequest
    {
        /// <inheritdoc/>
        public string ClassName { get; set; }

        /// <inheritdoc/>
        public string EType { get; set; }

        /// <inheritdoc/>
        public string VariableSymbol { get; set; }

        /// <inheritdoc/>
        public string Email { get; set; }

        /// <inheritdoc/>
        public bool IsTestEnvironment { get; set; }

        /// <inheritdoc/>
        public string SignCertificateThumbprint { get; set; }

        /// <inheritdoc/>
        public string CsszCertificateFileName { get; set; }

        /// <inheritdoc/>
        public string RecipientCertificateThumbprint { get; set; }

        /// <inheritdoc/>
        public string EncryptionCertificateThumbprint { get; set; }

        /// <inheritdoc/>
        public IDuelCsszDznpZrusVraceniZmenCislaRozhodnutiCollection CislaRozhodnuti { get; set; } = new DuelCsszDznpZrusVraceniZmenCislaRozhodnutiCollection();
    }
}

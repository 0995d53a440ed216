namespace WelreNex.Government.ComServer.UnreliablePayer
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// COM response from the register query. VatPayers is filled by the service mapping and is null
    /// when constructed directly.
    /// </summary>
    [Guid("496E9EEF-5ED4-4128-BD67-A3F42D94A835")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.UnreliablePayerServiceResponse")]
    public sealed class DuelUnreliablePayerServiceResponse : IDuelUnreliablePayerServiceResponse
    {
        /// <summary>
        /// Datum generování odpovědi
        /// </summary>
        public DateTime AnswerGeneratedAt { get; set; }
        /// <summary>
        /// Integrační atribut vztažený k verzi integračnímu atributu
        /// </summary>
        public int StatusCode { get; set; }
        /// <summary>
        /// Informační text o procesu dotazování
        /// </summary>
        public string StatusText { get; set; }
        /// <summary>
        /// Výpus vrácených informací
        /// </summary>
        public IDuelVatPayerInfoCollection VatPayers { get; set; }
    }
}

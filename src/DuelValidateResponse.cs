namespace WelreNex.Government.ComServer
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Odpověd na požadavek o validaci
    /// </summary>
    [Guid("2270bfd4-f3d0-486e-a686-3eb7e5df38dd")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelCommon.ValidateResponse")]
    public sealed class DuelValidateResponse : IDuelValidateResponse
    {
        private readonly DuelKeyValueCollection m_errors;

        /// <summary>
        /// Inicializace nové instance
        /// </summary>
        public DuelValidateResponse()
        {
            m_errors = new DuelKeyValueCollection();
        }

        /// <summary>
        /// Indikace že proběhla v pořádku
        /// </summary>
        public bool IsOk
        {
            // Success is derived only from the error count, so any added error makes IsOk false.
            // There is no separate flag to keep in sync.
            get { return Errors.Count == 0; }
        }

        /// <summary>
        /// Kolekce nalezených chyb
        /// </summary>
        public IDuelKeyValueCollection Errors
        {
            get { return m_errors; }
        }
    }
}

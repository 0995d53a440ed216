namespace WelreNex.Gov.Mpsv
{
    /// <summary>
    /// Odpověď služby příjmů zaměstnanců.
    /// </summary>
    public sealed class MpsvEmployeeIncomeServiceResponse : MpsvServiceResponse
    {
        /// <summary>
        /// Identifikátor přijatého hlášení; kontrolní volání (Dummy) nic nepřijímá a vrací null.
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Chyby v datech dokumentu, jak je služba vrátila (každá na samostatném řádku).
        /// </summary>
        public string DataErrors { get; set; }
    }
}

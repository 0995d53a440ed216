/*
 * COM-creatable data holder for a service result, registered by a fixed Guid and ProgId, with five
 * independent string properties and no logic of its own.
 */
namespace WelreNex.Government.ComServer.Mpsv
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Výsledek požadavku na službu sloužící pro zaslání/aktualizaci seznamu zahraničních zaměstnanců
    /// </summary>
    [Guid("8f9dbfe4-9791-47ee-a593-30e33996b9d9")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.MpsvForeignersServiceResponse")]
    public class DuelMpsvForeignersServiceResponse : IDuelMpsvForeignersServiceResponse
    {
        /// <summary>
        /// Every property stays null until a caller sets it, and nothing here checks or links them.
        /// </summary>
        public string Status { get; set; }
        public string DataError { get; set; }
        public string DataCode { get; set; }
        public string ErrorMessageShort { get; set; }
        public string ErrorMessageLong { get; set; }
    }
}

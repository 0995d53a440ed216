namespace WelreNex.Government.ComServer.Cssz
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security.Cryptography.X509Certificates;

    /// <summary>
    /// Represents a service response for the query for a specified period.
    /// </summary>
    [ProgId("DuelGovernment.CsszServiceDznpVratZaObdobiResponse")]
    [Guid("9AF6C929-C0CF-4533-B448-C278DAAD3518")]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DuelCsszServiceDznpVratZaObdobiResponse : IDuelCsszServiceDznpVratZaObdobiResponse
    {
        /// <summary>
        /// Gets or sets the response containing status information from the CSSZ service.
        /// </summary>
        public IDuelCsszServiceResponse Response { get; set; }

        /// <summary>
        /// Gets or sets the XML with notifications for a specified period.
        /// </summary>
        public string XmlData { get; set; }

        /// <summary>
        /// Gets or sets a COM data object with the section containing the data of the queried period.
        /// </summary>
        public IDuelCsszDznpZaObdobiOdpovedData ZaObdobiOdpovedData { get; set; }
    }
}

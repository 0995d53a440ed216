namespace WelreNex.Government.ComServer.Cssz
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Represents a service request for a query by decision number.
    /// </summary>
    [ProgId("DuelGovernment.CsszDznpDleCislaRozhodnutiRequest")]
    [Guid("9C40C443-DE73-46F1-AC5E-44888B90DA18")]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DuelCsszDznpDleCislaRozhodnutiRequest : IDuelCsszDznpDleCislaRozhodnutiRequest
    {
        /// <summary>
        /// Gets or sets the decision number.
        /// </summary>
        public string CisloRozhodnuti { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether changes should be returned.
        /// </summary>
        public bool VracetZmeny { get; set; }

        /// <summary>
        /// Gets or sets the patient's last name.
        /// </summary>
        public string Prijmeni { get; set; }

        /// <summary>
        /// Gets or sets the patient's birth date.
        /// </summary>
        public DateTime DatumNarozeni { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the patient's birth date is specified.
        /// </summary>
        public bool IsDatumNarozeniSpecified { get; set; }

        /// <summary>
        /// Gets or sets the patient's birth number.
        /// </summary>
        public string RodneCislo { get; set; }
    }
}

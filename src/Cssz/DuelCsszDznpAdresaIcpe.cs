namespace WelreNex.Government.ComServer.Cssz
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Represents a DzNP address object.
    /// </summary>
    [ProgId("DuelGovernment.CsszDznpAdresaIcpe")]
    [Guid("4B86B996-A48E-4079-80EE-FB77C8F12D47")]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DuelCsszDznpAdresaIcpe : IDuelCsszDznpAdresaIcpe
    {
        /// <inheritdoc/>
        public string Ulice { get; set; }

        /// <inheritdoc/>
        public string CisloPopisne { get; set; }

        /// <inheritdoc/>
        public string CisloOrientacni { get; set; }

        /// <inheritdoc/>
        public string NazevObce { get; set; }

        /// <inheritdoc/>
        public string PostovniSmerovaciCislo { get; set; }

        /// <inheritdoc/>
        public string KodStatu { get; set; }
    }
}

namespace WelreNex.Government.ComServer.Cssz
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Represents a DzNP doctor information object.
    /// </summary>
    [ProgId("DuelGovernment.CsszDznpLekarData")]
    [Guid("339BA1C4-9232-457B-8B6B-76CA9391D9F6")]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DuelCsszDznpLekarData : IDuelCsszDznpLekarData
    {
        /// <inheritdoc/>
        public IDuelCsszDznpAdresaIcpe AdresaIcpe { get; set; } = new DuelCsszDznpAdresaIcpe();

        /// <inheritdoc/>
        public string NazevPzs { get; set; }

        /// <inheritdoc/>
        public string JmenoLekare { get; set; }
    }
}

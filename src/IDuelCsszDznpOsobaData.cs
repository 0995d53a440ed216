using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{
    /// <summary>
    /// Person data on a submission. DatumNarozeni is a non-nullable DateTime, so
    /// IsDaumNarozeniSpecified marks whether it holds a real date. COM clients bind to this Guid
    /// and to the DispIds, so keep both unchanged.
    /// </summary>
    [Guid("bcc6d592-ae39-409e-ae81-aef91143c447")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszDznpOsobaData
    {
        /// <summary>
        /// Jmeno osoby
        /// </summary>
        [DispId(0)]
        string Jmeno { get; set; }
        /// <summary>
        /// Prijmeni osoby
        /// </summary>
        [DispId(1)]
        string Prijmeni { get; set; }
        /// <summary>
        /// Rodne cislo osoby
        /// </summary>
        [DispId(2)]
        string RodneCislo { get; set; }
        /// <summary>
        /// Datum narozeni osoby
        /// </summary>
        [DispId(3)]
        System.DateTime DatumNarozeni { get; set; }
        /// <summary>
        /// Datum narozeni specifikovan
        /// </summary>
        [DispId(4)]
        bool IsDaumNarozeniSpecified { get; set; }
    }
}

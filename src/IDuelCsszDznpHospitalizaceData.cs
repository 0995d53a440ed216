using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{
    /// <summary>
    /// Typ u sluzby PodaniRP-OP pro DATA0187, DATA0154, DATA0153
    /// </summary>
    [Guid("8a80d9cd-0a15-4293-9d94-7cfca79d1a08")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszDznpHospitalizaceData
    {
        /// <summary>
        /// Datum od
        /// </summary>
        [DispId(0)]
        System.DateTime DatumOd { get; set; }
        /// <summary>
        /// Datum do
        /// </summary>
        [DispId(1)]
        System.DateTime DatumDo { get; set; }
    }
}

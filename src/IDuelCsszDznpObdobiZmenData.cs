using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{
    /// <summary>
    /// Typ u sluzby PodaniRP-OP pro DATA0187, DATA0154, DATA0153
    /// </summary>
    [Guid("74771467-5cf8-4d3c-a929-8a2d027ab681")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszDznpObdobiZmenData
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

namespace WelreNex.Government.ComServer
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Držák dat ve formě dvojice klíč/hodnota
    /// </summary>
    [Guid("579C88BC-C1B8-476D-B372-E66C6827EFCA")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelCommon.KeyValue")]
    public class DuelKeyValue : IDuelKeyValue
    {
        /// <summary>
        /// Klíč hodnoty
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// Vlastní hodnota
        /// </summary>
        public object Value { get; set; }
    }
}

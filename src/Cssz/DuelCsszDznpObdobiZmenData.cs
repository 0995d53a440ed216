using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer.Cssz
{
    /// <summary>
    /// Třída reprezentující datum od a do na používaní služby yaDne pro nemocenkyDně.
    /// </summary>
    [ProgId("DuelGovernment.CsszDznpObdobiZmenData")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("28701857-9ffc-4ba2-a700-54f77b4c8b7b")]
    public sealed class DuelCsszDznpObdobiZmenData :  IDuelCsszDznpObdobiZmenData
    {
        //-------------------------------------------------------------------------------
        /// <summary>
        /// Datum od
        /// </summary>
        public DateTime DatumOd
        {
            // A non-nullable DateTime. When the service does not set it, it keeps
            // DateTime.MinValue, which COM clients receive as that value.
            get;
            set; 
        }


        //-------------------------------------------------------------------------------
        /// <summary>
        /// Datum do
        /// </summary>
        public DateTime DatumDo
        {
            // Like DatumOd, this defaults to DateTime.MinValue when not set. Nothing here checks
            // that DatumDo is not before DatumOd.
            get;
            set;
        }

    }
}

using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{
    /// <summary>
    /// Errors is a key/value collection, so one response can report several validation failures
    /// together, with IsOk summarising them.
    /// </summary>
    [Guid("7a069fb7-cbee-4ac2-bace-92b33af51a92")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelValidateResponse
    {
        /// <summary>
        /// Příznak, zda se validace podařila
        /// </summary>
        [DispId(1)]
        bool IsOk { get; }

        /// <summary>
        /// Seznam chyb validace 
        /// </summary>
        [DispId(2)]
        IDuelKeyValueCollection Errors { get; }
    }
}

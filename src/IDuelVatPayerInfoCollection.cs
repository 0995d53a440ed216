using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{
    /// <summary>
    /// This follows the same Count/Add/Get pattern and DispId numbering as the other collections.
    /// Index is zero based, so valid values run from 0 to Count - 1.
    /// </summary>
    [Guid("1477E8D0-B03A-4F29-B1F2-9DCC317EBC14")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelVatPayerInfoCollection
    {
        /// <summary>
        /// Vrací počet prvků v seznamu
        /// </summary>
        [DispId(1)]
        int Count { get; }


        /// <summary>
        /// Přidá další záznam plátce DPH na seznam
        /// </summary>
        /// <param name="vatPayerInfo">Informace o plátci DPH</param>
        [DispId(2)]
        void Add(IDuelVatPayerInfo vatPayerInfo);

        /// <summary>
        /// Vrací konkrétní prvek seznamu
        /// </summary>
        /// <param name="index">Zero based index</param>
        /// <returns>Informace o plátci DPH</returns>
        [DispId(3)]
        IDuelVatPayerInfo Get(int index);
    }
}

using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{
    /// <summary>
    /// COM clients bind to this interface by its GUID and call members by DispId, so changing the
    /// GUID or renumbering the DispIds breaks callers that are already compiled against it.
    /// </summary>
    [Guid("B97DA090-DCB5-4659-BF1B-2136D12F506C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelNonStandardBankAccountCollection
    {
        /// <summary>
        /// Vrací počet prvků v seznamu
        /// </summary>
        [DispId(1)]
        int Count { get; }

        /// <summary>
        /// Přidá další bankovní účet z neklasického typu
        /// </summary>
        /// <param name="bankAccount"></param>
        [DispId(2)]
        void Add(IDuelNonStandardBankAccount bankAccount);

        /// <summary>
        /// Vrací konkrétní prvek seznamu
        /// </summary>
        /// <param name="index">Zero based index</param>
        /// <returns>Bankovní účet z neklasického typu</returns>
        [DispId(3)]
        IDuelNonStandardBankAccount Get(int index);
    }
}

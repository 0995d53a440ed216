using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{
    /// <summary>
    /// This mirrors the non-standard account collection with the same DispIds, so scripts can treat
    /// both the same way. Do not reorder the DispIds, because late-bound callers depend on them.
    /// </summary>
    [Guid("55A611CB-EF6C-44DB-A498-DA877C405B3f")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelStandardBankAccountCollection
    {
        /// <summary>
        /// Vrací počet prvků v seznamu
        /// </summary>
        [DispId(1)]
        int Count { get; }

        /// <summary>
        /// Přidá další bankovní účet do seznamu
        /// </summary>
        /// <param name="bankAccount"></param>
        [DispId(2)]
        void Add(IDuelStandardBankAccount bankAccount);

        /// <summary>
        /// Vrací konkrétní prvek seznamu
        /// </summary>
        /// <param name="index">Zero based index</param>
        /// <returns>Bankovní účet</returns>
        [DispId(3)]
        IDuelStandardBankAccount Get(int index);
    }
}

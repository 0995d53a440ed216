/*
 * Pairs a VariableSymbol with an Items collection of type
 * IDuelCsszDznpDleCislaRozhodnutiCollection, both settable through IDispatch.
 */
using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{
    /// <summary>
    ///     <para>This interface defines public properties of class <c>VratDznpDleCislaRozhodnutiOdpovedData</c>.</para>
    /// </summary>
    [Guid("51368CB0-D1E0-4379-9798-12DE83A95CFC")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszVratDznpDleCislaRozhodnutiOdpovedData
    {
        /// <summary>
        /// DispId 0 makes VariableSymbol the default member.
        /// </summary>
        [DispId(0)]
        String VariableSymbol { get; set; }

        [DispId(1)]
        IDuelCsszDznpDleCislaRozhodnutiCollection Items { get; set; }
    }
}

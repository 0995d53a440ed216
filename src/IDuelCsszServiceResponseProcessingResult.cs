/*
 * Four read-only dispatch interfaces describe a processing result as a tree. The result carries a
 * Type, one Error and a Details collection, and the collection hands out detail items by index.
 * Each interface puts its first member at DispId 0, the COM default member. A late-bound caller
 * that uses one of these objects without naming a member therefore gets Type, RaisedBy, Count or
 * Sqnr.
 */
using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{
    /// <summary>
    ///     <para>This interface defines public properties of class <c>CsszServiceResponseProcessingResult</c>.</para>
    /// </summary>
    [Guid("a9a3098b-520a-4c6f-99cc-4b3af592e4df")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszServiceResponseProcessingResult
    {
        [DispId(0)]
        String Type { get; }

        [DispId(1)]
        IDuelCsszServiceResponseProcessingResultError Error { get; }

        [DispId(2)]
        IDuelCsszServiceResponseProcessingResultDetailCollection Details { get;}
    }

    /// <summary>
    ///     <para>This interface defines public properties of class <c>CsszServiceResponseProcessingResultError</c>.</para>
    /// </summary>
    [Guid("cb55680c-ac8f-4a9f-b49f-5ba26af75dde")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszServiceResponseProcessingResultError
    {
        [DispId(0)]
        String RaisedBy { get; }

        /// <summary>
        /// Number is the only Int32 in the error interface, while ErrorNumber on detail items is a
        /// String, so the two cannot be compared without a conversion.
        /// </summary>
        [DispId(1)]
        Int32 Number { get; }

        [DispId(2)]
        String Type { get; }

        [DispId(3)]
        String Text { get;}
    }

    /// <summary>
    ///     <para>This interface defines public properties of class <c>CsszServiceResponseProcessingResultDetailItem</c>.</para>
    /// </summary>
    [Guid("2e894a55-6e84-4f42-b015-9b9754e4c1cb")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszServiceResponseProcessingResultDetailItem
    {
        [DispId(0)]
        String Sqnr { get; }

        [DispId(1)]
        String Identifier { get; }

        [DispId(2)]
        String SubType { get; }

        [DispId(3)]
        String Period { get; }

        [DispId(4)]
        String Result { get; }

        [DispId(5)]
        String ErrorMessage { get; }

        [DispId(6)]
        String ErrorNumber { get; }
    }

    /// <summary>
    ///     <para>This interface defines public properties of class <c>CsszServiceResponseProcessingResultDetailCollection</c>.</para>
    /// </summary>
    [Guid("951d006f-6ce6-40ac-b76a-e1406c7e329f")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszServiceResponseProcessingResultDetailCollection
    {
        [DispId(0)]
        Int32 Count { get; }

        /// <summary>
        /// No enumerator is declared, so a dispatch client walks the collection by calling Get for
        /// each index below Count; whether indexes start at zero depends on the implementing class.
        /// </summary>
        [DispId(1)]
        IDuelCsszServiceResponseProcessingResultDetailItem Get(Int32 index);

        /// <summary>
        /// Add is the only member of the collection that changes state, so the collection is filled
        /// through the same interface callers read it with.
        /// </summary>
        [DispId(2)]
        void Add(IDuelCsszServiceResponseProcessingResultDetailItem item);
    }
}

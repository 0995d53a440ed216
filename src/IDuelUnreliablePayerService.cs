/*
 * Declares the late-bound COM contract for unreliable VAT payer lookups: a caller fills a request
 * with VAT number strings, passes it to Status, and reads a response carrying status code, text
 * and a VatPayers collection; List returns the same response type without a request.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{
    [Guid("403DB2F4-AF86-4E24-8FB9-5957438404D8")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelUnreliablePayerService
    {
        /// <summary>
        /// IDispatch clients may bind by these DispId numbers, so renumbering members can break
        /// existing scripts even when names stay unchanged.
        /// </summary>
        [DispId(1)]
        IDuelUnreliablePayerServiceResponse Status(IDuelUnreliablePayerServiceRequest request);

        [DispId(2)]
        IDuelUnreliablePayerServiceResponse List();
    }

    [Guid("B442A8FE-13A3-47AF-BA80-D1BC4B39A41A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelUnreliablePayerServiceRequest
    {
        [DispId(1)]
        int Count { get; }

        /// <summary>
        /// Requests hold plain VAT number strings, unlike the VIES request objects.
        /// </summary>
        [DispId(2)]
        void Add(string vatNumber);

        [DispId(3)]
        string Get(int index);
    }

    /// <summary>
    /// Per-payer details travel in VatPayers, not here.
    /// </summary>
    [Guid("5949645B-A0F7-45A9-BA68-98757C1BFA1E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelUnreliablePayerServiceResponse
    {
        /// <summary>
        /// Čas vygenerování odpovědi ze serveru
        /// </summary>
        [DispId(1)]
        DateTime AnswerGeneratedAt { get; set; }

        /// <summary>
        /// Kód stavu zpracování
        /// </summary>
        [DispId(2)]
        int StatusCode { get; set; }

        /// <summary>
        /// Textový popis stavu zpracování
        /// </summary>
        [DispId(3)]
        string StatusText { get; set; }

        /// <summary>
        /// Informace o rizikovém plátci DPH
        /// </summary>
        [DispId(4)]
        IDuelVatPayerInfoCollection VatPayers { get; set; }
    }
}

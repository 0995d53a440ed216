using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{
    /// <summary>
    /// CheckVatNumber sends one request. CheckVatNumbers sends a batch and returns a single
    /// aggregate response that wraps one result per request.
    /// </summary>
    [Guid("654F67E7-5813-43BD-B003-74DF38741843")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelViesService
    {
        [DispId(1)]
        IDuelViesServiceResponse CheckVatNumber(IDuelViesServiceRequest request);

        [DispId(2)]
        IDuelViesServiceMultipleResponse CheckVatNumbers(IDuelViesServiceRequestCollection requests);
    }

    /// <summary>
    /// Get is DispId 2 and Add is DispId 3 here, which is the reverse of the other collections.
    /// Keep these numbers as they are, because callers already bind to them.
    /// </summary>
    [Guid("904C4E92-5A22-4A4C-A170-6F631D0DA378")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelViesServiceRequestCollection
    {
        [DispId(1)]
        int Count { get; }

        [DispId(2)]
        IDuelViesServiceRequest Get(int index);

        [DispId(3)]
        void Add(IDuelViesServiceRequest request);

    }

    /// <summary>
    /// RequestId is set by the caller and returned unchanged on the matching response, so batch
    /// results can be matched back to their requests.
    /// </summary>
    [Guid("671D235C-916C-4659-B5A1-91D658249F78")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelViesServiceRequest
    {
        /// <summary>
        /// Dvou-písmenný kód země
        /// </summary>
        [DispId(1)]
        string CountryCode { get; set; }

        /// <summary>
        /// Uplné DPH (úplné, včetně kódu země a bez mezer)
        /// </summary>
        [DispId(2)]
        string VatNumber { get; set; }

        /// <summary>
        /// Uživatelský identifikátor dávky
        /// </summary>
        [DispId(3)]
        string RequestId { get; set; }
    }

    /// <summary>
    /// IsSuccess reports whether the batch call itself got an answer. IsAllRequestSuccess
    /// additionally requires every item to have returned data. For example, with 3 requests where
    /// one fails, IsSuccess is true and IsAllRequestSuccess is false, and you should inspect each
    /// item in ViesData.
    /// </summary>
    [Guid("1CFFAD46-A00B-40D1-B0DA-91AFB23E8F38")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelViesServiceMultipleResponse
    {
        /// <summary>
        /// Příznak, zda se na žádost dostalo odpovědi (úspěšné dotázání)
        /// </summary>
        [DispId(1)]
        bool IsSuccess { get; }

        /// <summary>
        /// Příznak, zda se podařilo získat data do všech dotázaných políček 
        /// </summary>
        [DispId(2)]
        bool IsAllRequestSuccess { get; }

        /// <summary>
        /// Vrací počet položek dotazu
        /// </summary>
        [DispId(3)]
        int RequestCount { get; }

        /// <summary>
        /// Vrací hodnoty odpovědí
        /// </summary>
        [DispId(4)]
        IDuelViesServiceResponseCollection ViesData { get; }

        /// <summary>
        /// Textové vyjádření chyby při zpracování požadavku
        /// </summary>
        [DispId(5)]
        string ErrorMessage { get; }

        /// <summary>
        /// Textové vyjádření chyby při zpracování požadavku
        /// </summary>
        [DispId(6)]
        string ErrorDescription { get; }


    }

    /// <summary>
    /// IsSuccess means the query reached VIES, and IsValid is the registry's verdict. Read IsValid
    /// only when IsSuccess is true. The request VatNumber includes the country code, but this
    /// VatNumber does not.
    /// </summary>
    [Guid("102967E1-F25B-423B-AE7B-9E0A8E8C38D5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelViesServiceResponse
    {
        /// <summary>
        /// Inidikuje zda bylo dotázání na VIES úspěšné
        /// </summary>
        [DispId(1)]
        bool IsSuccess { get; }

        /// <summary>
        /// Indikátor, zda je nebo není DIČ platné pro transakce v rámci EU
        /// </summary>
        [DispId(2)]
        bool IsValid { get; set; }

        /// <summary>
        /// Dvou-písmenný kód země
        /// </summary>
        [DispId(3)]
        string CountryCode { get; set; }

        /// <summary>
        /// DPH (bez kódu země)
        /// </summary>
        [DispId(4)]
        string VatNumber { get; set; }


        /// <summary>
        /// Datum a čas žádosti (clearance).
        /// </summary>
        [DispId(5)]
        DateTime RequestDate { get; set; }


        /// <summary>
        /// Jméno
        /// </summary>
        [DispId(7)]
        string Name { get; set; }

        /// <summary>
        /// Adresa
        /// </summary>
        [DispId(8)]
        string Address { get; set; }

        /// <summary>
        /// Textové vyjádření chyby při zpracování požadavku
        /// </summary>
        [DispId(9)]
        string ErrorMessage { get; set; }

        /// <summary>
        /// Textové vyjádření chyby při zpracování požadavku
        /// </summary>
        [DispId(10)]
        string ErrorDescription { get; set; }

        /// <summary>
        /// Kód chyby při zpracování požadavku
        /// </summary>
        [DispId(11)]
        string ErrorCode { get; set; }

        /// <summary>
        /// This echoes the RequestId from the request so a response in a batch can be paired with
        /// the request that produced it.
        /// </summary>
        [DispId(12)]
        string RequestId { get; set; }
    }

    [Guid("83525B4B-6741-4B15-B9E5-8BAAA1D97000")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelViesServiceResponseCollection
    {
        /// <summary>
        /// Vrací počet odpovědí
        /// </summary>
        [DispId(1)]
        int Count { get; }

        /// <summary>
        /// Vrací jednu odpověď
        /// </summary>
        /// <param name="index">Zero based</param>
        /// <returns></returns>
        [DispId(2)]
        IDuelViesServiceResponse Get(int index);

        /// <summary>
        /// DispId 6 is skipped above. Keep the existing numbers rather than compacting them,
        /// because COM clients call members by DispId.
        /// </summary>
        [DispId(3)]
        void Add(IDuelViesServiceResponse request);
    }


}

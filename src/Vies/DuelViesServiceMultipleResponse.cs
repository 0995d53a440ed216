namespace WelreNex.Government.ComServer.Vies
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Odpověd na dávkový požadavek ověření platnosti VIES
    /// </summary>
    [Guid("81D73B77-9FE9-4F87-A456-0F7EB1AC1889")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.ViesServiceMultipleResponse")]
    public sealed class DuelViesServiceMultipleResponse : IDuelViesServiceMultipleResponse
    {
        /// <summary>
        /// ViesData starts as an empty collection, so COM callers can read Count even before the
        /// response is filled.
        /// </summary>
        public DuelViesServiceMultipleResponse()
        {
            ViesData = new DuelViesServiceResponseCollection();
        }

        /// <summary>
        /// Indikace zda proběhla v pořádku
        /// </summary>
        public bool IsSuccess { get; set; }

        /// <summary>
        /// Indikace že všechny jednotlivé dotazy na VIES data proběhly v pořádku
        /// </summary>
        public bool IsAllRequestSuccess { get; set; }

        /// <summary>
        /// Počet dotazů na VIES data
        /// </summary>
        public int RequestCount { get; set; }

        /// <summary>
        /// Kolekce obsahující odpovědi na jednotlivé dotazy 
        /// </summary>
        public IDuelViesServiceResponseCollection ViesData { get; set; }

        /// <summary>
        /// Chybová hláška pro případ když celý požadavek neproběhl v pořádku
        /// </summary>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// Detailní popis chyby
        /// </summary>
        public string ErrorDescription { get; set; }
    }
 }

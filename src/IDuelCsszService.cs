using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{
    /// <summary>
    /// Main entry point. Each Submit method pairs with a Poll method that takes
    /// IDuelCsszServicePollRequest, so a reply is fetched in a second call after submission.
    /// </summary>
    [Guid("AAD72874-923D-406F-A586-625FD9893522")]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszService
	{
		/// <summary>
		/// Odesle žádost do CSSZ
		/// </summary>
        [DispId(1)]
		IDuelCsszServiceResponse Submit(IDuelCsszServiceSubmitRequest request);

		/// <summary>
		/// Vyžádá odpověď pro odeslanou žádost
		/// </summary>
        [DispId(2)]
		IDuelCsszServiceResponse Poll(IDuelCsszServicePollRequest request);

        /// <summary>
        /// Odešle žádost na vygenerování POTVRZENÍ O ZMĚNĚ VŠECH NEBO NĚKTERÝCH ÚDAJŮ DŘÍVĚJŠÍHO DOČASNÉHO NEBO DEFINITIVNÍHO ROZHODNUTÍ O PRACOVNÍ NESCHOPNOSTI
        /// E-Neschopenka vrací pouze definitivní neschopenky
        /// </summary>
        [DispId(3)]
		IDuelCsszServiceResponse ENeschopenkaSubmit(IDuelCsszServiceENeschopenkaSubmitRequest request);

        /// <summary>
        /// Vyžádá odpovědi na žádosti podané metodou ENeschopenkaSubmit
        /// </summary>
        [DispId(4)]
        IDuelCsszServiceENeschopenkaResponse ENeschopenkaPoll(IDuelCsszServicePollRequest request);

        /// <summary>
        /// Vyžádá odpovědi na žádosti podané metodou ENeschopenkaSubmit v infrastruktuře ISDS
        /// </summary>
        [DispId(5)]
        IDuelCsszServiceENeschopenkaIsdsResponse ENeschopenkaIsdsNotification(string xmlFileName);

        /// <summary>
        /// Ziská schopenky podle zadaných čísel rozhodnutí
        /// </summary>
        [DispId(6)]
		IDuelCsszServiceResponse VratDznpDleCislaRozhodnutiSubmit(IDuelCsszVratDznpDleCislaRozhodnutiSubmitRequest request);

        /// <summary>
        /// Poll counterpart of VratDznpDleCislaRozhodnutiSubmit. It returns both the general
        /// response and parsed data.
        /// </summary>
        [DispId(7)]
		IDuelCsszServiceDznpVratDleCislaRozhodnutiResponse VratDznpDleCislaRozhodnutiPoll(IDuelCsszServicePollRequest request);

        /// <summary>
        /// Žádost o záznam v evidenci hlášení vrácení změn dřívějších dočasných nebo definitivních rozhodnutí o pracovní neschopnosti
        /// </summary>
        [DispId(8)]
		IDuelCsszServiceResponse VratDznpZaObdobiSubmit(IDuelCsszVratDznpZaObdobiSubmitRequest request);

        /// <summary>
        /// Poll counterpart of VratDznpZaObdobiSubmit.
        /// </summary>
        [DispId(9)]
		IDuelCsszServiceDznpVratZaObdobiResponse VratDznpZaObdobiPoll(IDuelCsszServicePollRequest request);

        /// <summary>
        /// Submits cancellation of returned changes for the listed decision numbers.
        /// </summary>
        [DispId(10)]
		IDuelCsszServiceResponse DznpZrusVraceniZmenSubmit(IDuelCsszDznpZrusVraceniZmenSubmitRequest request);

        /// <summary>
        /// Poll counterpart of DznpZrusVraceniZmenSubmit.
        /// </summary>
        [DispId(11)]
		IDuelCsszServiceDznpZrusVraceniZmenResponse DznpZrusVraceniZmenPoll(IDuelCsszServicePollRequest request);

        /// <summary>
        /// Validuje dokument XML/ZFO pro odeslání E-Neschopenky přes ISDS
        /// </summary>
        [DispId(12)]
        IDuelValidateResponse ValidateSubmitRequest(IDuelCsszServiceSubmitRequest request);

        /// <summary>
        /// Validuje dokument XML/ZFO pro odeslání odpovědi na E-Neschopenky přes ISDS
        /// </summary>
        [DispId(13)]
        IDuelValidateResponse ValidatePollRequest(IDuelCsszServicePollRequest request);

        /// <summary>
        /// Validuje dokument XML/ZFO pro odeslání E-Neschopenky přes ISDS
        /// </summary>
        [DispId(14)]
        IDuelValidateResponse ValidateENeschopenkaSubmitRequest(IDuelCsszServiceENeschopenkaSubmitRequest request);
    }
}

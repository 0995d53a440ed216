namespace WelreNex.Gov.Epo
{
    /// <summary>
    /// Kde podání stojí podle odpovědi portálu (nebo proč odpověď není).
    /// </summary>
    public enum EpoServiceInternalState
    {
        /// <summary>
        /// Portál se nepodařilo zavolat, jeho odpověď nešla přečíst (není XML, chybné datum), nebo certifikát pro podpis
        /// není v úložišti; nic nebylo podáno.
        /// </summary>
        Error,

        /// <summary>
        /// Portál podání nebo dotaz odmítl (chybný podpis, dokument, číslo, heslo, ...).
        /// </summary>
        Rejected,

        /// <summary>
        /// Podepsané podání bylo přijato (potvrzení s číslem a heslem).
        /// </summary>
        Submitted,

        /// <summary>
        /// Podání bez podpisu bylo přijato (potvrzení s identifikací dokumentu a heslem).
        /// </summary>
        OfflineSubmitted,

        /// <summary>
        /// Podání bylo jen zkontrolováno, podáno nebylo.
        /// </summary>
        Tested,

        /// <summary>
        /// Podání se zpracovává; znovu se zeptat v NextQuestionDate.
        /// </summary>
        InProgress,

        /// <summary>
        /// Podání je zpracováno.
        /// </summary>
        Processed,

        /// <summary>
        /// Podání bylo zrušeno.
        /// </summary>
        Canceled,

        /// <summary>
        /// Portál vrátil stav, který knihovna nezná (je v State).
        /// </summary>
        Unknown
    }
}

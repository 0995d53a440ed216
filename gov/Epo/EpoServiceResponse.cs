using System;

namespace WelreNex.Gov.Epo
{
    /// <summary>
    /// Výsledek podání a dotazů na stav. Které členy jsou vyplněné, záleží na operaci.
    /// </summary>
    public sealed class EpoServiceResponse
    {
        /// <summary>
        /// Odpověď portálu (XML), nebo null když žádná nepřišla.
        /// </summary>
        public string Data { get; set; }

        /// <summary>
        /// Kde podání stojí.
        /// </summary>
        public EpoServiceInternalState InternalState { get; set; }

        /// <summary>
        /// Kód stavu, jak ho uvedl portál.
        /// </summary>
        public string State { get; set; }

        /// <summary>
        /// Stručný popis stavu.
        /// </summary>
        public string StateDetailShort { get; set; }

        /// <summary>
        /// Úplný popis stavu včetně chyb a zpráv portálu, po řádcích.
        /// </summary>
        public string StateDetailFull { get; set; }

        /// <summary>
        /// Podepsané podání (PKCS#7), jak bylo odesláno.
        /// </summary>
        public byte[] Pkcs7Data { get; set; }

        /// <summary>
        /// Potvrzení podepsaného podání, jinak null.
        /// </summary>
        public EpoServiceAcknowledgeResponse Acknowledge { get; set; }

        /// <summary>
        /// Potvrzení podání bez podpisu, jinak null.
        /// </summary>
        public EpoServiceOfflineAcknowledgeResponse OfflineAcknowledge { get; set; }

        /// <summary>
        /// Podání bylo zrušeno.
        /// </summary>
        public bool IsCanceled { get; set; }

        /// <summary>
        /// Otisk certifikátu, kterým bylo podání podepsáno.
        /// </summary>
        public string CertThumbprint { get; set; }

        /// <summary>
        /// Jméno držitele certifikátu, kterým bylo podání podepsáno.
        /// </summary>
        public string CertName { get; set; }

        /// <summary>
        /// Kdy se znovu zeptat na stav, dokud se podání zpracovává.
        /// </summary>
        public DateTime NextQuestionDate { get; set; }

        /// <summary>
        /// Stav podepsaného podání z dotazu na stav, jinak null.
        /// </summary>
        public EpoServiceStateInfoResponse StateInfo { get; set; }

        /// <summary>
        /// Stav podání bez podpisu z dotazu na stav, jinak null.
        /// </summary>
        public EpoServiceOfflineStateInfoResponse OfflineStateInfo { get; set; }
    }
}

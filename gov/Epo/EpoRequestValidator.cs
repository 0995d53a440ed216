using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;

namespace WelreNex.Gov.Epo
{
    /// <summary>
    /// Checks requests before they are sent. Each result maps the name of a field that is missing
    /// or malformed to a Czech message; an empty result means the request can be sent.
    /// </summary>
    public sealed class EpoRequestValidator
    {
        private static readonly Regex s_email = new Regex(@"^[^@\s]+@[^@\s]+\.[^@\s]+$");

        /// <summary>
        /// Zkontroluje podání: dokument (správně utvořené XML) a jeho název, e-mail a certifikát,
        /// jsou-li uvedeny.
        /// </summary>
        public Dictionary<string, string> ValidateSubmitRequest(EpoServiceSubmitRequest request)
        {
            var result = new Dictionary<string, string>();

            if (string.IsNullOrWhiteSpace(request.Document))
            {
                result.Add(nameof(request.Document), "Dokument podání není vyplněn.");
            }
            else
            {
                try
                {
                    XDocument.Parse(request.Document);
                }
                catch (XmlException e)
                {
                    result.Add(nameof(request.Document), "Dokument podání není správně utvořený dokument XML: " + e.Message);
                }
            }

            if (string.IsNullOrWhiteSpace(request.DocumentName))
            {
                result.Add(nameof(request.DocumentName), "Název dokumentu podání není vyplněn.");
            }

            if (!string.IsNullOrEmpty(request.Email) && !s_email.IsMatch(request.Email))
            {
                result.Add(nameof(request.Email), "E-mail nemá tvar e-mailové adresy.");
            }

            if (!string.IsNullOrEmpty(request.SignCertificateThumbprint) && CertificateStore.FindByThumbprint(request.SignCertificateThumbprint) == null)
            {
                result.Add(nameof(request.SignCertificateThumbprint), "Certifikát s otiskem " + request.SignCertificateThumbprint + " není v osobním úložišti certifikátů.");
            }

            return result;
        }

        /// <summary>
        /// Zkontroluje dotaz na stav: číslo podání a heslo.
        /// </summary>
        public Dictionary<string, string> ValidateStateRequest(EpoServiceStateRequest request)
        {
            var result = new Dictionary<string, string>();
            AddWhenMissing(result, nameof(request.Number), request.Number, "Číslo podání není vyplněno.");
            AddWhenMissing(result, nameof(request.Password), request.Password, "Heslo k podání není vyplněno.");
            return result;
        }

        /// <summary>
        /// Zkontroluje dotaz na stav podání bez podpisu: identifikaci dokumentu a heslo.
        /// </summary>
        public Dictionary<string, string> ValidateOfflineStateRequest(EpoServiceOfflineStateRequest request)
        {
            var result = new Dictionary<string, string>();
            AddWhenMissing(result, nameof(request.DocumentId), request.DocumentId, "Identifikace dokumentu není vyplněna.");
            AddWhenMissing(result, nameof(request.Password), request.Password, "Heslo k podání není vyplněno.");
            return result;
        }

        private static void AddWhenMissing(Dictionary<string, string> result, string field, string value, string message)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                result.Add(field, message);
            }
        }
    }
}

/*
 * Checks ČSSZ gateway requests locally and reports every problem at once. Each public method
 * starts an empty dictionary, runs all its checks and returns it, so one call lists every faulty
 * field. The two submit validations share ValidateSubmitCommon, and Required and Certificate each
 * add at most one entry for their field. Dictionary.Add throws on a repeated key, so within one
 * request each field name must be checked by only one path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Mail;
using System.Xml;
using System.Xml.Linq;

namespace WelreNex.Gov.Cssz
{
    /// <summary>
    /// Checks requests for the ČSSZ gateway before they are sent: required fields, well-formed
    /// XML, certificates in the current user's store, the ČSSZ certificate file, the e-mail and
    /// the date range. The result maps the field name to a Czech message; an empty result means the
    /// request passed.
    /// </summary>
    public class CsszRequestValidator
    {
        /// <summary>
        /// Zkontroluje podání.
        /// </summary>
        /// <param name="request">Podání</param>
        /// <returns>Chyby podle jména pole</returns>
        public Dictionary<string, string> ValidateSubmitRequest(CsszServiceSubmitRequest request)
        {
            var errors = new Dictionary<string, string>();

            // A blank document is reported without parsing. Otherwise XDocument.Parse serves only
            // as a well-formedness test and its result is discarded, so no schema is applied.
            if (string.IsNullOrWhiteSpace(request.XmlDocument))
            {
                errors.Add("XmlDocument", "Není zadán podávaný dokument XML.");
            }
            else
            {
                try
                {
                    XDocument.Parse(request.XmlDocument);
                }
                catch (XmlException ex)
                {
                    // The parser's own message is appended so the caller sees why parsing failed.
                    errors.Add("XmlDocument", "Podávaný dokument není platné XML: " + ex.Message);
                }
            }

            // The common checks run even when the document is missing or malformed, so both kinds
            // of error can come back together.
            ValidateSubmitCommon(request, errors);
            return errors;
        }

        /// <summary>
        /// Zkontroluje dotaz na výsledek podání.
        /// </summary>
        /// <param name="request">Dotaz na výsledek</param>
        /// <returns>Chyby podle jména pole</returns>
        public Dictionary<string, string> ValidatePollRequest(CsszServicePollRequest request)
        {
            var errors = new Dictionary<string, string>();
            // A poll needs no class name, e-mail or ČSSZ certificate file. It needs only these two
            // identifiers and the certificate that decrypts the answer.
            Required(errors, "CorrelationId", request.CorrelationId, "Není zadán korelační identifikátor podání.");
            Required(errors, "VariableSymbol", request.VariableSymbol, "Není zadán variabilní symbol zaměstnavatele.");
            Certificate(errors, "EncryptionCertThumbprint", request.EncryptionCertThumbprint, "pro dešifrování odpovědi");
            return errors;
        }

        /// <summary>
        /// Zkontroluje dotaz na eNeschopenky.
        /// </summary>
        /// <param name="request">Dotaz</param>
        /// <returns>Chyby podle jména pole</returns>
        public Dictionary<string, string> ValidateENeschopenkaSubmitRequest(CsszServiceENeschopenkaRequest request)
        {
            var errors = new Dictionary<string, string>();
            // Every check of an ordinary submission applies here, followed by the eNeschopenka's
            // own certificate and period.
            ValidateSubmitCommon(request, errors);
            Certificate(errors, "EncryptionCertificateThumbprint", request.EncryptionCertificateThumbprint, "pro šifrování dat");

            if (request.DateFrom == default)
            {
                errors.Add("DateFrom", "Není zadán začátek období.");
            }

            // DateTo is compared with DateFrom only when DateTo is set, and an unset DateFrom
            // never also produces a DateTo error. Equal dates pass, so a one-day period is valid.
            if (request.DateTo == default)
            {
                errors.Add("DateTo", "Není zadán konec období.");
            }
            else if (request.DateTo < request.DateFrom)
            {
                errors.Add("DateTo", "Konec období je před jeho začátkem.");
            }

            return errors;
        }

        private static void ValidateSubmitCommon(CsszServiceSubmitRequest request, Dictionary<string, string> errors)
        {
            Required(errors, "ClassName", request.ClassName, "Není zadána třída podání.");
            Required(errors, "VariableSymbol", request.VariableSymbol, "Není zadán variabilní symbol zaměstnavatele.");

            if (!string.IsNullOrWhiteSpace(request.Email) && !IsEmail(request.Email))
            {
                errors.Add("Email", "E-mail '" + request.Email + "' nemá tvar e-mailové adresy.");
            }

            Certificate(errors, "SignCertificateThumbprint", request.SignCertificateThumbprint, "pro podpis");
            Certificate(errors, "RecipientCertificateThumbprint", request.RecipientCertificateThumbprint, "pro šifrování odpovědi");

            // File.Exists tells only whether the file is present at validation time. It returns
            // false instead of throwing for a malformed or inaccessible path, and the file's
            // content is not examined.
            if (string.IsNullOrWhiteSpace(request.CsszCertificateFileName))
            {
                errors.Add("CsszCertificateFileName", "Není zadán soubor s certifikátem ČSSZ.");
            }
            else if (!File.Exists(request.CsszCertificateFileName))
            {
                errors.Add("CsszCertificateFileName", "Soubor s certifikátem ČSSZ '" + request.CsszCertificateFileName + "' neexistuje.");
            }
        }

        private static void Required(Dictionary<string, string> errors, string field, string value, string message)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                errors.Add(field, message);
            }
        }

        /// <summary>
        /// The purpose text goes into both messages: with purpose "pro podpis" and no thumbprint
        /// the text is "Není zadán otisk certifikátu pro podpis.". A null from
        /// CertificateStore.FindByThumbprint counts as a certificate absent from the store.
        /// </summary>
        private static void Certificate(Dictionary<string, string> errors, string field, string thumbprint, string purpose)
        {
            if (string.IsNullOrWhiteSpace(thumbprint))
            {
                errors.Add(field, "Není zadán otisk certifikátu " + purpose + ".");
            }
            else if (CertificateStore.FindByThumbprint(thumbprint) == null)
            {
                errors.Add(field, "Certifikát " + purpose + " s otiskem '" + thumbprint + "' není v osobním úložišti certifikátů.");
            }
        }

        private static bool IsEmail(string value)
        {
            try
            {
                var address = new MailAddress(value);
                return address.Address == value.Trim() && address.Host.Contains('.');
            }
            catch (FormatException)
            {
                // Malformed text makes the constructor throw FormatException, which means "not an
                // address". Null or empty input would throw other exceptions, which is why the
                // caller passes only non-blank values.
                return false;
            }
        }
    }
}

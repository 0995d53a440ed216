using System;
using System.Linq;

namespace WelreNex.Gov.Isir
{
    /// <summary>
    /// Checks that a search request has enough to search by (IČO, or RČ, or a case number, or a
    /// name with a first name or a date of birth), judged by the <c>Is...Specified</c> flags and
    /// not by zero values, and that its values are in the form the register takes.
    /// <see cref="IsirService.Find"/> runs the same check before it sends anything.
    /// </summary>
    public sealed class IsirFindRequestValidator
    {
        /// <summary>
        /// První ročník insolvenčních věcí vedených v rejstříku (insolvenční zákon od roku 2008).
        /// </summary>
        public const int FirstRocnik = 2008;

        /// <summary>
        /// Zkontroluje požadavek.
        /// </summary>
        /// <param name="request">Požadavek na hledání</param>
        /// <returns>Výsledek kontroly; při chybě s českým popisem důvodu</returns>
        public IsirFindRequestValidationResult Validate(IsirFindRequest request)
        {
            var error = request == null
                ? "Nejsou zadána žádná data pro hledání (požadavek je null)."
                : FindFormError(request) ?? FindMissingCriteria(request);

            return new IsirFindRequestValidationResult { IsValid = error == null, ValidationError = error };
        }

        /// <summary>
        /// Rodné číslo v podobě, v jaké ho rejstřík přijímá (jen číslice, bez lomítka).
        /// </summary>
        internal static string NormalizeRc(string rc)
        {
            return string.IsNullOrWhiteSpace(rc) ? null : rc.Trim().Replace("/", string.Empty);
        }

        private static string FindFormError(IsirFindRequest request)
        {
            if (!string.IsNullOrWhiteSpace(request.Ico) && !IsDigits(request.Ico.Trim(), 8, 8))
            {
                return "IČO musí mít přesně 8 číslic.";
            }

            if (!string.IsNullOrWhiteSpace(request.Rc))
            {
                var rc = request.Rc.Trim();
                var slash = rc.IndexOf('/');
                if ((slash >= 0 && slash != 6) || !IsDigits(NormalizeRc(rc), 9, 10))
                {
                    return "Rodné číslo musí mít 9 nebo 10 číslic (případně s lomítkem za šestou číslicí).";
                }

                if (!HasValidRcChecksum(NormalizeRc(rc)))
                {
                    return "Rodné číslo nemá platný kontrolní součet.";
                }
            }

            if (request.IsBcVecSpecified != request.IsRocnikSpecified)
            {
                return "Pro hledání podle spisové značky je nutné zadat číslo věci i ročník.";
            }

            if (request.IsBcVecSpecified && request.BcVec <= 0)
            {
                return "Číslo věci musí být kladné číslo.";
            }

            if (request.IsRocnikSpecified && (request.Rocnik < FirstRocnik || request.Rocnik > DateTime.Today.Year))
            {
                return $"Ročník musí být v rozmezí {FirstRocnik} až {DateTime.Today.Year}.";
            }

            if (!string.IsNullOrWhiteSpace(request.DruhVec) && !request.DruhVec.Trim().All(char.IsLetter))
            {
                return "Druh věci smí obsahovat jen písmena (např. INS).";
            }

            if (request.IsDateOfBirthSpecified && (request.DateOfBirth.Year < 1900 || request.DateOfBirth.Date > DateTime.Today))
            {
                return "Datum narození musí být mezi rokem 1900 a dnešním dnem.";
            }

            return null;
        }

        private static string FindMissingCriteria(IsirFindRequest request)
        {
            var hasName = !string.IsNullOrWhiteSpace(request.Name);
            var enough = !string.IsNullOrWhiteSpace(request.Ico)
                || !string.IsNullOrWhiteSpace(request.Rc)
                || (request.IsBcVecSpecified && request.IsRocnikSpecified)
                || (hasName && (!string.IsNullOrWhiteSpace(request.FirstName) || request.IsDateOfBirthSpecified));

            return enough
                ? null
                : "Pro hledání v insolvenčním rejstříku je nutné zadat IČO, rodné číslo, spisovou značku (číslo věci a ročník) "
                    + "nebo příjmení či název spolu s křestním jménem nebo datem narození.";
        }

        private static bool IsDigits(string value, int minLength, int maxLength)
        {
            return value.Length >= minLength && value.Length <= maxLength && value.All(char.IsAsciiDigit);
        }

        /// <summary>
        /// Desetimístné rodné číslo je dělitelné jedenácti; výjimkou je zbytek 10 u prvních devíti
        /// číslic, kdy je kontrolní číslice 0. Devítimístná (do roku 1954) kontrolní číslici nemají.
        /// </summary>
        private static bool HasValidRcChecksum(string rc)
        {
            if (rc.Length == 9)
            {
                return true;
            }

            var remainder = long.Parse(rc.Substring(0, 9)) % 11;
            return (remainder == 10 ? 0 : remainder) == rc[9] - '0';
        }
    }
}

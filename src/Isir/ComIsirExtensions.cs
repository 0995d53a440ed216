/*
 * Translates between the COM-visible interface types and the internal find types. ToFindRequest
 * turns an incoming IDuelIsirServiceRequest into an IsirFindRequest before the service or the
 * validator runs. ToComMultipleResponse and ToComResponse turn the results back into COM objects.
 * The return path nests: ToComMultipleResponse calls ToComResponse for each result, which calls
 * ToComIsirDataCollection and ToComIsirData for each item, and ToComIsirData adds a status
 * description through ToDruhStavuKonkursuDescription. The methods keep no state, and each call
 * builds fresh objects.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using WelreNex.Gov.Isir;

namespace WelreNex.Government.ComServer.Isir
{
    /// <summary>
    /// Metody-extensions pro convert mezi vnitřními třídami a interface třídami pro předatelnost do COM.
    /// </summary>
    [ComVisible(false)]
    internal static class ComIsirExtensions
    {
        /// <summary>
        /// Copies each field one-to-one, and the only rename is OnlyActual to FindOnlyActual. The
        /// Is...Specified flags travel with their values, so an unset BcVec, Rocnik or DateOfBirth
        /// stays distinguishable from a zero or default value that was set on purpose.
        /// </summary>
        public static IsirFindRequest ToFindRequest(this IDuelIsirServiceRequest request)
        {
            return new IsirFindRequest
            {
                Ico = request.Ico,
                Rc = request.Rc,
                BcVec = request.BcVec,
                IsBcVecSpecified = request.IsBcVecSpecified,
                DruhVec = request.DruhVec,
                Name = request.Name,
                FirstName = request.FirstName,
                DateOfBirth = request.DateOfBirth,
                IsDateOfBirthSpecified = request.IsDateOfBirthSpecified,
                Rocnik = request.Rocnik,
                IsRocnikSpecified = request.IsRocnikSpecified,
                FindOnlyActual = request.OnlyActual,
                Street = request.Street,
                StreetNumber = request.StreetNumber,
                City = request.City,
                RequestId = request.RequestId
            };
        }

        /// <summary>
        /// ResultData is get-only and is created by the DuelIsirServiceMultipleResponse
        /// constructor, so converted results are appended to it rather than assigned. They keep the
        /// order in which response.ResultData yields them.
        /// </summary>
        public static IDuelIsirServiceMultipleResponse ToComMultipleResponse(this IsirMultipleFindResponse response)
        {
            var comResponse = new DuelIsirServiceMultipleResponse
            {
                IsSuccess = response.IsSuccess,
                IsAllRequestSuccess = response.IsAllRequestSuccess,
                RequestCount = response.RequestCount,
                ErrorMessage = response.ErrorMessage,
                ErrorDescription = response.ErrorDescription,
            };

            foreach (var item in response.ResultData)
            {
                comResponse.ResultData.Add(item.ToComResponse());
            }

            return comResponse;
        }

        /// <summary>
        /// BestResult passes through ToComIsirData, so a null best result stays null in the COM
        /// response. ResultData always gets a collection object. The Specified flags are copied
        /// beside RecordsCount, ErrorCode, OutputRelevationResult and SynchronizationDate so the
        /// COM client can tell whether those values were set.
        /// </summary>
        public static IDuelIsirServiceResponse ToComResponse(this IsirFindResponse response)
        {
            return new DuelIsirServiceResponse
            {
                RequestId = response.RequestId,
                IsSuccess = response.IsSuccess,
                BestResult = ToComIsirData(response.BestResult),
                ResultData = ToComIsirDataCollection(response.Data) ?? new DuelIsirDataCollection(),
                RecordsCount = response.RecordsCount,
                IsRecordsCountSpecified = response.IsRecordsCountSpecified,
                ErrorCode = response.ErrorCode,
                IsErrorCodeSpecified = response.IsErrorCodeSpecified,
                ErrorDescription = response.ErrorDescription,
                ErrorMessage = response.ErrorMessage,
                InputRelevationResult = response.InputRelevationResult,
                OutputRelevationResult = response.OutputRelevationResult,
                IsOutputRelevationResultSpecified = response.IsOutputRelevationResultSpecified,
                SynchronizationDate = response.SynchronizationDate,
                IsSynchronizationDateSpecified = response.IsSynchronizationDateSpecified,
            };
        }

        /// <summary>
        /// Copies the items into a list, then maps each one in order. A null item becomes null in
        /// ToComIsirData and is then dropped by DuelIsirDataCollection.Add. For example, if Data
        /// holds three items and one of them is null, the result's Count is 2 and the later indices
        /// shift down by one.
        /// </summary>
        private static DuelIsirDataCollection ToComIsirDataCollection(this IEnumerable<IsirFindResponseItem> findItems)
        {
            var data = new List<IsirFindResponseItem>(findItems);
            var result = new DuelIsirDataCollection();

            data.ForEach(item => result.Add(ToComIsirData(item)));

            return result;
        }

        /// <summary>
        /// A null input returns null, which the collection's Add then ignores and BestResult keeps
        /// as null. Every other field is copied, and DruhStavuKonkursuDescription is computed from
        /// DruhStavuKonkursu rather than copied.
        /// </summary>
        private static IDuelIsirData ToComIsirData(IsirFindResponseItem item)
        {
            if (item == null)
            {
                return null;
            }

            var result = new DuelIsirData
            {
                Ico = item.Ico,
                Rc = item.Rc,
                CisloSenatu = item.CisloSenatu,
                DruhVec = item.DruhVec,
                BcVec = item.BcVec,
                Rocnik = item.Rocnik,
                OrganizationName = item.OrganizationName,
                DateOfBirth = item.DateOfBirth,
                IsDateOfBirthSpecified = item.IsDateOfBirthSpecified,
                TitleBefore = item.TitleBefore,
                TitleAfter = item.TitleAfter,
                FirstName = item.FirstName,
                SureName = item.SureName,
                AddressType = item.AddressType,
                City = item.City,
                Street = item.Street,
                StreetNumber = item.StreetNumber,
                Region = item.Region,
                Country = item.Country,
                ZipCode = item.ZipCode,
                DruhStavuKonkursu = item.DruhStavuKonkursu,
                DruhStavuKonkursuDescription = ToDruhStavuKonkursuDescription(item.DruhStavuKonkursu),
                Url = item.Url,
                IsDalsiUcastnikRizeni = item.IsDalsiUcastnikRizeni,
                IsDalsiUcastnikRizeniSpecified = item.IsDalsiUcastnikRizeniSpecified
            };

            return result;
        }

        /// <summary>
        /// Looks up a fixed Czech description by exact, case-sensitive match on the whole code,
        /// including diacritics, dots and dashes such as in "MYLNÝ ZÁP." or "K-PO ZRUŠ.". So
        /// "vyrizena" in lower case does not match VYRIZENA and gets the empty result.
        /// </summary>
        private static string ToDruhStavuKonkursuDescription(string druhStavuKonkursu)
        {
            switch (druhStavuKonkursu)
            {
                case "MYLNÝ ZÁP.":
                    return "Mylný zápis do rejstříku, uživatel aplikace provedl zápis omylem, došlo tedy k zneplatnění.";
                case "NEVYRIZENA":
                    return "Nevyřízená věc, která je před rozhodnutím o úpadku, jedná se tedy o probíhající řízení.";
                case "OBZIVLA":
                    return "Obživlá věc. Řízení, které již bylo v minulosti ukončeno, ale na vyžádání soudu došlo k jeho “oživení” a jedná se tedy o probíhající řízení.";
                case "ODSKRTNUTA":
                    return "Odškrtnutá  - skončená věc, poslední stav, který znamená ukončení zápisu do tohoto řízení.";
                case "VYRIZENA":
                    return "Vyřízená věc, skončená věc.";
                case "PRAVOMOCNA":
                    return "Pravomocná věc. Vyřízená věc, která nabyla právní moci.";
                case "KONKURS":
                    return "Prohlášený konkurs.Řešení řízení pomocí konkursního řízení.";
                case "ZRUŠENO VS":
                    return "Zrušeno vrchním soudem, předchozí rozhodnutí bylo zrušeno vrchním soudem.";
                case "K-PO ZRUŠ.":
                    return "Prohlášený konkurs po zrušení VS. Po zrušení předchozího rozhodnutí vrchním soudem, byl prohlášen konkurs.";
                case "ÚPADEK":
                    return "V úpadku. Bylo rozhodnuto o úpadku, ale není rozhodnuto o formě jeho řešení.";
                case "REORGANIZ":
                    return "Povolena reorganizace. Způsob řešení úpadku.";
                case "ODDLUŽENÍ":
                    return "Povoleno oddlužení. Způsob řešení úpadku.";
                case "MORATORIUM":
                    return "Moratorium. Ochranná lhůta, o kterou žádá dlužník.";
                case "NEVYR-POST":
                    return "Postoupená věc. Věc postoupená jinému insolvenčnímu soudu.";
                // Null also ends up here, because a switch on a null string matches no case label,
                // so callers never receive a null description.
                default:
                    return string.Empty;
            }
        }
    }
}

/*
 * Exposes the ČSSZ operations to COM clients. Each public method copies a COM request interface
 * into a library request object, creates a new CsszService from the request's test-environment
 * flag, calls one send method and maps the library response back to a COM response object.
 * Operations come in submit/poll pairs, and each poll carries the correlation identifier of an
 * earlier submission. The three DZNP pairs also build a separate encryption payload and pass a
 * CsszEncryptedDataOperation value, with each poll using the same value as its submit. The
 * validate methods reuse the same mappings but only call CsszRequestValidator and turn its error
 * dictionary into key/value pairs; the class keeps no fields, so nothing is shared between calls.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using WelreNex.Gov;
using WelreNex.Gov.Cssz;
using WelreNex.Gov.Cssz.Dznp;

namespace WelreNex.Government.ComServer.Cssz
{
    /// <summary>
    /// COM-visible entry class. ClassInterfaceType.None means no class interface is generated, so
    /// clients reach it only through IDuelCsszService. The Guid and ProgId identify the registered
    /// class, so changing either breaks existing registrations.
    /// </summary>
    [Guid("1C2CA2A0-E601-4845-86FC-407251E37DEE")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.CsszService")]
    public class DuelCsszService : IDuelCsszService
    {
        /// <summary>
        /// Sends a prepared XML document. MapToSubmitRequest inspects the document's encoding to
        /// pick the template provider, SendSubmit transmits the request, and DuelCsszMapper
        /// converts the result into the COM response that holds the CorrelationId.
        /// </summary>
        public IDuelCsszServiceResponse Submit(IDuelCsszServiceSubmitRequest request)
        {
            // A fresh service is created per call from IsTestEnvironment alone, so no service
            // instance is shared between calls on the same COM object.
            var sendCsszService = new CsszService(request.IsTestEnvironment);
            var sendCsszRequest = MapToSubmitRequest(request);

            var serviceResponse = sendCsszService.SendSubmit(sendCsszRequest);

            var response = DuelCsszMapper.MapToCom(serviceResponse);
            return response;
        }

        /// <summary>
        /// Asks for the state of an earlier submission. The mapped request holds only
        /// CorrelationId, VariableSymbol and an encryption thumbprint, with no XML or template
        /// provider.
        /// </summary>
        public IDuelCsszServiceResponse Poll(IDuelCsszServicePollRequest request)
        {
            var sendCsszService = new CsszService(request.IsTestEnvironment);
            var sendCsszRequest = MapToPollRequest(request);

            var serviceResponse = sendCsszService.SendPoll(sendCsszRequest);

            var response = DuelCsszMapper.MapToCom(serviceResponse); 
            return response;
        }

        /// <summary>
        /// Unlike Submit, this request has no XmlDocument. It carries a DateFrom/DateTo range and
        /// an encryption thumbprint instead, and its template provider is always created with
        /// false.
        /// </summary>
        public IDuelCsszServiceResponse ENeschopenkaSubmit(IDuelCsszServiceENeschopenkaSubmitRequest request)
        {
            var sendCsszService = new CsszService(request.IsTestEnvironment);
            var sendCsszRequest = MapToENeschopenkaSubmitRequest(request);

            var serviceResponse = sendCsszService.SendENeschopenkaSubmit(sendCsszRequest);

            var response = DuelCsszMapper.MapToCom(serviceResponse); 
            return response;
        }

        /// <summary>
        /// Reuses the generic poll request but calls SendENeschopenkaPoll, whose response holds
        /// records as well as the status. It is therefore mapped by MapToENeschopenkaComResponse
        /// rather than by DuelCsszMapper alone.
        /// </summary>
        public IDuelCsszServiceENeschopenkaResponse ENeschopenkaPoll(IDuelCsszServicePollRequest request)
        {
            var sendCsszService = new CsszService(request.IsTestEnvironment);
            var sendCsszRequest = MapToPollRequest(request);

            var serviceResponse = sendCsszService.SendENeschopenkaPoll(sendCsszRequest);

            var response = MapToENeschopenkaComResponse(serviceResponse);
            return response;
        }

        /// <summary>
        /// Takes a notification by XML file name rather than a request object. The reply carries a
        /// single record, mapped by the same helper as polled records, so a null Data in the
        /// service response gives a null Data here.
        /// </summary>
        public IDuelCsszServiceENeschopenkaIsdsResponse ENeschopenkaIsdsNotification(string xmlFileName)
        {
            var csszService = new CsszService(true);
            var serviceResponse = csszService.NotificationFromIsds(xmlFileName);

            var response = new DuelCsszServiceENeschopenkaIsdsResponse
                           {
                               ShortErrorMessage = serviceResponse.ShortErrorMessage, 
                               LongErrorMessage = serviceResponse.LongErrorMessage, 
                               NotificationType = serviceResponse.NotificationType,
                               Data = MapToDuelCsszENeschopenkaData(serviceResponse.Data),
                               VariableSymbol = serviceResponse.VariableSymbol
                           };
            return response;
        }

        /// <summary>
        /// First DZNP pair. The outer submit envelope carries the certificates but no XML document.
        /// MapToDznpDleCislaRozhodnutiRequest builds the list of decision identifiers, which is
        /// passed separately together with DataBoxPickupByIdentifier.
        /// </summary>
        public IDuelCsszServiceResponse VratDznpDleCislaRozhodnutiSubmit(IDuelCsszVratDznpDleCislaRozhodnutiSubmitRequest request)
        {
            var sendCsszService = new CsszService(request.IsTestEnvironment);
            var sendCsszRequest = MapToSubmitRequest(request);

            var encryptRequest = MapToDznpDleCislaRozhodnutiRequest(request);

            var serviceResponse = sendCsszService.SendSubmitWithEncryptionData(sendCsszRequest, encryptRequest, CsszEncryptedDataOperation.DataBoxPickupByIdentifier);
            var response = DuelCsszMapper.MapToCom(serviceResponse);
            return response;
        }

        public IDuelCsszServiceDznpVratDleCislaRozhodnutiResponse VratDznpDleCislaRozhodnutiPoll(IDuelCsszServicePollRequest request)
        {
            var sendCsszService = new CsszService(request.IsTestEnvironment);
            var sendCsszRequest = MapToPollRequest(request);

            // If SendPollForEncryption returns some other response type, `as` gives null instead
            // of throwing, and that null goes straight to DuelCsszDznpMapper. The operation value
            // is the same one VratDznpDleCislaRozhodnutiSubmit uses.
            var serviceResponse = sendCsszService.SendPollForEncryption(sendCsszRequest, CsszEncryptedDataOperation.DataBoxPickupByIdentifier) as CsszServiceVratDznpDleCislaRozhodnutiResponse;

            var response = DuelCsszDznpMapper.MapToCom(serviceResponse);
            return response;
        }

        /// <summary>
        /// Period variant. The encryption payload holds only the two dates plus the symbol and
        /// thumbprint, and the operation is DataBoxPickupByPeriod, which VratDznpZaObdobiPoll also
        /// uses.
        /// </summary>
        public IDuelCsszServiceResponse VratDznpZaObdobiSubmit(IDuelCsszVratDznpZaObdobiSubmitRequest request)
        {
            var sendCsszService = new CsszService(request.IsTestEnvironment);
            var sendCsszRequest = MapToSubmitRequest(request);

            var encryptRequest = MapToDznpZaObdobiRequest(request);

            var serviceResponse = sendCsszService.SendSubmitWithEncryptionData(sendCsszRequest, encryptRequest, CsszEncryptedDataOperation.DataBoxPickupByPeriod);
            var response = DuelCsszMapper.MapToCom(serviceResponse);
            return response;
        }

        public IDuelCsszServiceDznpVratZaObdobiResponse VratDznpZaObdobiPoll(IDuelCsszServicePollRequest request)
        {
            var sendCsszService = new CsszService(request.IsTestEnvironment);
            var sendCsszRequest = MapToPollRequest(request);

            // As in the other DZNP polls, a response of a different runtime type becomes null
            // through `as`.
            var serviceResponse = sendCsszService.SendPollForEncryption(sendCsszRequest, CsszEncryptedDataOperation.DataBoxPickupByPeriod) as CsszServiceVratDznpZaObdobiResponse;

            var response = DuelCsszDznpMapper.MapToCom(serviceResponse);
            return response;
        }

        /// <summary>
        /// Third DZNP pair. Its payload is a list of decision numbers copied as they are, paired
        /// with DataBoxNotifyCancelPickup, which DznpZrusVraceniZmenPoll also passes.
        /// </summary>
        public IDuelCsszServiceResponse DznpZrusVraceniZmenSubmit(IDuelCsszDznpZrusVraceniZmenSubmitRequest request)
        {
            var sendCsszService = new CsszService(request.IsTestEnvironment);
            var sendCsszRequest = MapToSubmitRequest(request);

            var encryptRequest = MapToDznpZrusVraceniZmenRequest(request);

            var serviceResponse = sendCsszService.SendSubmitWithEncryptionData(sendCsszRequest, encryptRequest, CsszEncryptedDataOperation.DataBoxNotifyCancelPickup);
            var response = DuelCsszMapper.MapToCom(serviceResponse);
            return response;
        }

        public IDuelCsszServiceDznpZrusVraceniZmenResponse DznpZrusVraceniZmenPoll(IDuelCsszServicePollRequest request)
        {
            var sendCsszService = new CsszService(request.IsTestEnvironment);
            var sendCsszRequest = MapToPollRequest(request);

            var serviceResponse = sendCsszService.SendPollForEncryption(sendCsszRequest, CsszEncryptedDataOperation.DataBoxNotifyCancelPickup) as CsszServiceDznpZrusVraceniZmenResponse;

            var response = DuelCsszDznpMapper.MapToCom(serviceResponse);
            return response;
        }

        /// <summary>
        /// Runs local validation only: no CsszService is created and IsTestEnvironment is ignored.
        /// The mapping is the one Submit uses, including the IsXmlWin1250 check, so the validator
        /// sees the same request Submit would send.
        /// </summary>
        public IDuelValidateResponse ValidateSubmitRequest(IDuelCsszServiceSubmitRequest request)
        {
            var csszRequest = MapToSubmitRequest(request);

            var validator = new CsszRequestValidator();
            var validatorResult = validator.ValidateSubmitRequest(csszRequest);
           
            var response = new DuelValidateResponse();
            FillValidateResponse(validatorResult, response);
            return response;
        }

        /// <summary>
        /// Validates through the same mapping Poll uses. If the validator returns an empty
        /// dictionary, no entries are added to Errors.
        /// </summary>
        public IDuelValidateResponse ValidatePollRequest(IDuelCsszServicePollRequest request)
        {
            var csszRequest = MapToPollRequest(request);

            var validator = new CsszRequestValidator();
            var validatorResult = validator.ValidatePollRequest(csszRequest);
           
            var response = new DuelValidateResponse();
            FillValidateResponse(validatorResult, response);
            return response;
        }

        /// <summary>
        /// Validation of eNeschopenkaEvidenceRequest
        /// </summary>
        /// <param name="request">request in COM interface technology</param>
        /// <returns>empty DuelValidateResponse.Errors if no error, otherwise filled.</returns>
        public IDuelValidateResponse ValidateENeschopenkaSubmitRequest(IDuelCsszServiceENeschopenkaSubmitRequest request)
        {
            // This mapping is shared with ENeschopenkaSubmit, so a field added there is validated
            // here as well.
            var csszRequest = MapToENeschopenkaSubmitRequest(request);

            var validator = new CsszRequestValidator();
            var validatorResult = validator.ValidateENeschopenkaSubmitRequest(csszRequest);
           
            var response = new DuelValidateResponse();
            FillValidateResponse(validatorResult, response);
            return response;
        }

        /// <summary>
        /// IsXmlWin1250 is evaluated on the raw XmlDocument first, so the template provider is
        /// created with whatever it reports; every other mapper in this class passes false.
        /// IsTestEnvironment is not copied because it is used only to construct the CsszService.
        /// </summary>
        private CsszServiceSubmitRequest MapToSubmitRequest(IDuelCsszServiceSubmitRequest request)
        {
            bool isXmlWin1250 = EncodingHelper.IsXmlWin1250(request.XmlDocument);

            var result = new CsszServiceSubmitRequest
                         {
                             VariableSymbol = request.VariableSymbol, 
                             ClassName = request.ClassName, 
                             EType = request.EType, 
                             Email = request.Email,
                             XmlDocument = request.XmlDocument,
                             SignCertificateThumbprint = request.SignCertificateThumbprint,
                             CsszCertificateFileName = request.CsszCertificateFileName,
                             RecipientCertificateThumbprint = request.RecipientCertificateThumbprint,
                             TemplateProvider = new FileSystemTemplateProvider(isXmlWin1250)
                         };

            return result;
        }

        /// <summary>
        /// EncryptionCertificateThumbprint appears here but not on the generic submit request.
        /// DateFrom and DateTo are copied as given.
        /// </summary>
        private CsszServiceENeschopenkaRequest MapToENeschopenkaSubmitRequest(IDuelCsszServiceENeschopenkaSubmitRequest request)
        {
            var result = new CsszServiceENeschopenkaRequest
                         {
                             VariableSymbol = request.VariableSymbol, 
                             DateFrom = request.DateFrom, 
                             DateTo = request.DateTo, 
                             ClassName = request.ClassName, 
                             EType = request.EType,
                             Email = request.Email,
                             EncryptionCertificateThumbprint = request.EncryptionCertificateThumbprint,
                             SignCertificateThumbprint = request.SignCertificateThumbprint,
                             CsszCertificateFileName = request.CsszCertificateFileName,
                             RecipientCertificateThumbprint = request.RecipientCertificateThumbprint,
                             TemplateProvider = new FileSystemTemplateProvider(false)
                         };

            return result;
        }

        /// <summary>
        /// Shared by all five poll methods and by ValidatePollRequest, so a field added here
        /// reaches every poll operation at once.
        /// </summary>
        private CsszServicePollRequest MapToPollRequest(IDuelCsszServicePollRequest request)
        {
            var result = new CsszServicePollRequest
                             {
                                 CorrelationId = request.CorrelationId, 
                                 VariableSymbol = request.VariableSymbol, 
                                 EncryptionCertThumbprint = request.EncryptionCertThumbprint
                             };

            return result;
        }

        /// <summary>
        /// Wraps the status in Response via DuelCsszMapper, copies XmlData untouched, then converts
        /// each record in turn. Data must be non-null or the foreach throws. A null record is added
        /// to the collection as null, because MapToDuelCsszENeschopenkaData returns null for it.
        /// </summary>
        private IDuelCsszServiceENeschopenkaResponse MapToENeschopenkaComResponse(CsszServiceENeschopenkaResponse serviceResponse)
        {
            var result = new DuelCsszServiceENeschopenkaResponse
                         {
                             Response = DuelCsszMapper.MapToCom(serviceResponse.Response),
                             Data = new DuelCsszENeschopenkaCollection(),
                             XmlData = serviceResponse.XmlData,
                         };

            foreach (var csszENeschopenkaData in serviceResponse.Data)
            {
                var csszData = MapToDuelCsszENeschopenkaData(csszENeschopenkaData);
                result.Data.Add(csszData);
            }

            return result;
        }

        /// <summary>
        /// Copies one record field by field and turns its date strings into DateTime values. A
        /// record with no parseable dates still comes back, with every Is…Specified flag false.
        /// </summary>
        private DuelCsszENeschopenkaData MapToDuelCsszENeschopenkaData(CsszENeschopenkaData data)
        {
            if (data == null)
            {
                return null;
            }

            var result = new DuelCsszENeschopenkaData();

            result.CisloRozhodnuti = data.CisloRozhodnuti;
            result.RodneCislo = data.RodneCislo;
            result.EvidencniCisloPojistence = data.EvidencniCisloPojistence;
            result.Jmeno = data.Jmeno;
            result.Prijmeni = data.Prijmeni;
            result.JmenoLekare = data.JmenoLekare;
            result.NazevPzs = data.NazevPzs;
            result.KodDruhuCinnosti = data.KodDruhuCinnosti;
            result.NazevDruhuCinnosti = data.NazevDruhuCinnosti;
            result.KodDruhuNemoci = data.KodDruhuNemoci;
            result.IsPracovniUraz = data.IsPracovniUraz;
            result.IsUrazJinaOsoba = data.IsUrazJinaOsoba;
            result.IsAlkoholOmamneLatky = data.IsAlkoholOmamneLatky;
            result.AdresaUlice = data.AdresaUlice;
            result.AdresaCisloPopisne = data.AdresaCisloPopisne;
            result.AdresaCisloOrientacni = data.AdresaCisloOrientacni;
            result.AdresaObec = data.AdresaObec;
            result.AdresaPsc = data.AdresaPsc;
            result.AdresaKodStatu = data.AdresaKodStatu;
            result.AdresaDodatek = data.AdresaDodatek;

            // The flags start false so that a date that is absent or unparseable in the source
            // stays marked unspecified. In that case this method never assigns the matching
            // DateTime property.
            result.IsDatumNarozeniSpecified = false;
            result.IsDatumNeschopenOdSpecified = false;
            result.IsDatumNeschopenDoSpecified = false;
            result.IsDatumVystavenKeDniSpecified = false;
            result.IsDatumVystaveniNotifikaceSpecified = false;
            result.NotificationType = data.NotificationType;
            result.IsKarantena = data.IsKarantena;
            result.IsIzolace = data.IsIzolace;

            DateTime datumVznikuNotifikace;
            // TryParse uses the current culture and returns false for null, empty or unparseable
            // text without throwing. For example, "15.03.2020" sets the flag under a culture that
            // reads day first, while "abc" leaves it false.
            if (DateTime.TryParse(data.DatumVznikuNotifikace, out datumVznikuNotifikace))
            {
                result.DatumVystaveniNotifikace = datumVznikuNotifikace;
                result.IsDatumVystaveniNotifikaceSpecified = true;
            }

            DateTime datumNarozeni;
            if (DateTime.TryParse(data.DatumNarozeni, out datumNarozeni))
            {
                result.DatumNarozeni = datumNarozeni;
                result.IsDatumNarozeniSpecified = true;
            }

            DateTime datumNeschopenOd;
            if (DateTime.TryParse(data.DatumNeschopenOd, out datumNeschopenOd))
            {
                result.DatumNeschopenOd = datumNeschopenOd;
                result.IsDatumNeschopenOdSpecified = true;
            }

            DateTime datumNeschopenDo;
            if (DateTime.TryParse(data.DatumNeschopenDo, out datumNeschopenDo))
            {
                result.DatumNeschopenDo = datumNeschopenDo;
                result.IsDatumNeschopenDoSpecified = true;
            }

            DateTime datumVystavenKeDni;
            if (DateTime.TryParse(data.DatumVystavenKeDni, out datumVystavenKeDni))
            {
                result.DatumVystavenKeDni = datumVystavenKeDni;
                result.IsDatumVystavenKeDniSpecified = true;
            }

            // Each Vychazky entry becomes one DuelCsszVychazka with its own optional from/to
            // dates. Vychazky and every IntervalVychazek must be non-null for these loops to run.
            foreach (var vychazkaItem in data.Vychazky)
            {
                var vychazka = new DuelCsszVychazka();

                DateTime vychazkaOd;
                if (DateTime.TryParse(vychazkaItem.DatumVychazkyOd, out vychazkaOd))
                {
                    vychazka.DatumVychazkaOd = vychazkaOd;
                    vychazka.IsDatumVychazkaOdSpecified = true;
                }

                DateTime vychazkaDo;
                if (DateTime.TryParse(vychazkaItem.DatumVychazkyDo, out vychazkaDo))
                {
                    vychazka.DatumVychazkaDo = vychazkaDo;
                    vychazka.IsDatumVychazkaDoSpecified = true;
                }

                // Time intervals are copied without parsing, so CasOd and CasDo keep the source's
                // representation.
                foreach (var intervalItem in vychazkaItem.IntervalVychazek)
                {
                    var intervalVychazekCas = new DuelCsszIntervalVychazekCas()
                                              {
                                                  CasOd = intervalItem.CasOd, 
                                                  CasDo = intervalItem.CasDo
                                              };

                    vychazka.IntervalVychazekCas.Add(intervalVychazekCas);
                }

                result.Vychazka.Add(vychazka);
            }

            return result;
        }

        /// <summary>
        /// Turns the validator's dictionary into the COM Errors collection, one DuelKeyValue per
        /// key. Dictionary keys are unique, so no key appears twice, and the order follows the
        /// dictionary's enumeration.
        /// </summary>
        private void FillValidateResponse(Dictionary<string, string> validatorResult, DuelValidateResponse response)
        {
            foreach (var key in validatorResult.Keys)
            {
                var kv = new DuelKeyValue
                         {
                             Key = key,
                             Value = validatorResult[key]
                         };

                response.Errors.Add(kv);
            }
        }

        /// <summary>
        /// The overload is chosen by the static type of the COM request. For each DZNP variant no
        /// XmlDocument is set, because the payload travels as the separate encryption request, and
        /// the template provider is always created with false.
        /// </summary>
        private CsszServiceSubmitRequest MapToSubmitRequest(IDuelCsszVratDznpDleCislaRozhodnutiSubmitRequest comRequest)
        {
            var result = new CsszServiceSubmitRequest
                         {
                             VariableSymbol = comRequest.VariableSymbol, 
                             ClassName = comRequest.ClassName, 
                             EType = comRequest.EType, 
                             Email = comRequest.Email,
                             CsszCertificateFileName = comRequest.CsszCertificateFileName,
                             SignCertificateThumbprint = comRequest.SignCertificateThumbprint,
                             RecipientCertificateThumbprint = comRequest.RecipientCertificateThumbprint,
                             TemplateProvider = new FileSystemTemplateProvider(false)
                         };

            return result;
        }

        /// <summary>
        /// Same field set as the previous overload; only the COM interface type differs.
        /// </summary>
        private CsszServiceSubmitRequest MapToSubmitRequest(IDuelCsszVratDznpZaObdobiSubmitRequest comRequest)
        {
            var result = new CsszServiceSubmitRequest
                         {
                             VariableSymbol = comRequest.VariableSymbol, 
                             ClassName = comRequest.ClassName, 
                             EType = comRequest.EType, 
                             Email = comRequest.Email,
                             CsszCertificateFileName = comRequest.CsszCertificateFileName,
                             SignCertificateThumbprint = comRequest.SignCertificateThumbprint,
                             RecipientCertificateThumbprint = comRequest.RecipientCertificateThumbprint,
                             TemplateProvider = new FileSystemTemplateProvider(false)
                         };

            return result;
        }

        /// <summary>
        /// Same copy again, for the cancellation request type.
        /// </summary>
        private CsszServiceSubmitRequest MapToSubmitRequest(IDuelCsszDznpZrusVraceniZmenSubmitRequest comRequest)
        {
            var result = new CsszServiceSubmitRequest
                         {
                             VariableSymbol = comRequest.VariableSymbol, 
                             ClassName = comRequest.ClassName, 
                             EType = comRequest.EType, 
                             Email = comRequest.Email,
                             CsszCertificateFileName = comRequest.CsszCertificateFileName,
                             SignCertificateThumbprint = comRequest.SignCertificateThumbprint,
                             RecipientCertificateThumbprint = comRequest.RecipientCertificateThumbprint,
                             TemplateProvider = new FileSystemTemplateProvider(false)
                         };

            return result;
        }

        /// <summary>
        /// Builds the identifier list by index, from 0 to Count-1, through the COM collection's
        /// Get. An empty collection yields a request with no identifiers.
        /// </summary>
        private CsszDznpVratDleCislaRozhodnutiSubmitRequest MapToDznpDleCislaRozhodnutiRequest(
            IDuelCsszVratDznpDleCislaRozhodnutiSubmitRequest comRequest)
        {
            var result = new CsszDznpVratDleCislaRozhodnutiSubmitRequest
                         {
                             VariableSymbol = comRequest.VariableSymbol, 
                             EncryptionCertificateThumbprint = comRequest.EncryptionCertificateThumbprint
                         };

            for (int i = 0; i < comRequest.CislaRozhodnuti.Count; i++)
            {
                var comIdentifier = comRequest.CislaRozhodnuti.Get(i);
                var identifier = new CsszDznpDleCislaRozhodnutiRequest
                                 {
                                     CisloRozhodnuti = comIdentifier.CisloRozhodnuti,
                                     RodneCislo = comIdentifier.RodneCislo,
                                     Prijmeni = comIdentifier.Prijmeni,
                                     VracetZmeny = comIdentifier.VracetZmeny
                                 };
                // DatumNarozeni is copied only when the COM side marks it specified; otherwise the
                // property is never assigned.
                if (comIdentifier.IsDatumNarozeniSpecified)
                {
                    identifier.DatumNarozeni = comIdentifier.DatumNarozeni;
                }
                result.Identifiers.Add(identifier);
            }
            
            return result;
        }

        /// <summary>
        /// Only the variable symbol, the encryption thumbprint and the two dates are copied; this
        /// request has no identifier list.
        /// </summary>
        private CsszDznpVratZaObdobiSubmitRequest MapToDznpZaObdobiRequest(IDuelCsszVratDznpZaObdobiSubmitRequest comRequest)
        {
            var result = new CsszDznpVratZaObdobiSubmitRequest()
                         {
                             VariableSymbol = comRequest.VariableSymbol, 
                             EncryptionCertificateThumbprint = comRequest.EncryptionCertificateThumbprint,
                             DatumOd = comRequest.DatumOd,
                             DatumDo = comRequest.DatumDo
                         };
            
            return result;
        }

        private CsszDznpZrusVraceniZmenSubmitRequest MapToDznpZrusVraceniZmenRequest(IDuelCsszDznpZrusVraceniZmenSubmitRequest comRequest)
        {
            var result = new CsszDznpZrusVraceniZmenSubmitRequest()
                         {
                             VariableSymbol = comRequest.VariableSymbol, 
                             EncryptionCertificateThumbprint = comRequest.EncryptionCertificateThumbprint                             
                         };

            // Decision numbers are copied element by element without conversion, and any
            // duplicates are kept.
            for (int i = 0; i < comRequest.CislaRozhodnuti.Count; i++)
            {
                var identifier = comRequest.CislaRozhodnuti.Get(i);
                result.CislaRozhodnuti.Add(identifier);                
            }

            return result;
        }
    }
}

using System.Security.Cryptography.X509Certificates;
using WelreNex.Gov.StandIn;
using WelreNex.Government.ComServer.Cssz;
using Xunit;

namespace WelreNex.Government.ComServer.Tests.Cssz
{
    /// <summary>
    /// DuelGovernment.CsszService against the stand-in ČSSZ gateway, with one certificate in the
    /// store for signing, the gateway's answer and the encrypted data.
    /// </summary>
    public sealed class CsszServiceTests : IDisposable
    {
        /// <summary>
        /// The employer's variable symbol, placed in every request and in the report XML and
        /// expected back in answers that echo it.
        /// </summary>
        private const string Employer = "1234567890";

        /// <summary>
        /// The same certificate serves as signing, recipient and decryption certificate; Dispose
        /// releases it after each test.
        /// </summary>
        private readonly TestCertificate m_certificate = new TestCertificate("CN=WelreNex CSSZ Test");
        private readonly string m_gatewayCertificateFile;
        private readonly DuelCsszService m_service = new DuelCsszService();

        public CsszServiceTests()
        {
            // The value is discarded; the property is read only for the effect of reading it,
            // before any call reaches the gateway.
            _ = StandIn.Url;
            m_gatewayCertificateFile = Path.Combine(Directory.CreateTempSubdirectory("welrenex-cssz").FullName, "cssz-gateway.cer");
            // X509ContentType.Cert exports only the public part, with no private key; requests
            // name this file as CsszCertificateFileName.
            File.WriteAllBytes(m_gatewayCertificateFile, CsszGateway.Certificate.Export(X509ContentType.Cert));
        }

        public void Dispose()
        {
            m_certificate.Dispose();
        }

        [Fact]
        public void MonthlyReport_SubmitPollInProgressThenProtocol()
        {
            var submit = m_service.Submit(SubmitRequest(Report("utf-8", ("8001011238", "Svoboda", "42000"), ("8551011238", "Nováková", "38500"))));
            Assert.Equal("acknowledgement", submit.State);
            Assert.Equal(m_certificate.Thumbprint, submit.CertThumbprint);

            // The first poll still finds the filing in progress: it gives a later time for the
            // next question and no reply data yet.
            var pending = m_service.Poll(PollRequest(submit.CorrelationId));
            Assert.Equal("acknowledgement", pending.State);
            Assert.True(pending.NextQuestionDate > pending.GatewayTimeStamp);
            Assert.Null(pending.Extra.DzmhOdpovedData);

            // The second poll carries the result, with one processing detail per employee and the
            // answer encrypted for the test certificate.
            var done = m_service.Poll(PollRequest(submit.CorrelationId));
            Assert.Equal("response", done.State);
            Assert.Equal("accepted", done.ProcessingResult.Type);
            Assert.Equal(2, done.ProcessingResult.Details.Count);
            Assert.Equal(m_certificate.Thumbprint, done.EncryptionCertThumbprint);
            var reply = done.Extra.DzmhOdpovedData;
            Assert.True(reply.IsMesicSpecified);
            // Month 3 and year 2026 come from the XML built by Report, and the filing ID equals
            // the correlation ID.
            Assert.Equal((3, 2026, submit.CorrelationId), (reply.Mesic, reply.Rok, reply.IdPodani));
            Assert.Equal(0, reply.StavMh.Kod);
            Assert.Equal(0, reply.Protokoly.Get(0).Kod);
            Assert.Equal(0, reply.Protokoly.Get(0).ChybySeznam.Count);
        }

        [Fact]
        public void MonthlyReport_Windows1250_RejectedProtocolListsErrors()
        {
            // The second employee has another RodneCislo and a negative Assessment, and the
            // declared windows-1250 encoding must still carry the Czech letters through to the
            // protocol and the reply XML.
            var submit = m_service.Submit(SubmitRequest(Report("windows-1250", ("8001011238", "Svoboda", "42000"), ("8001011230", "Řezníček", "-5"))));
            var done = PollTwice(m_service.Poll, submit.CorrelationId);

            Assert.Equal("rejected", done.ProcessingResult.Type);
            Assert.Equal("ČSSZ", done.ProcessingResult.Error.RaisedBy);
            // Details follow the employee order, so the first is ok and the second carries error
            // 102; the protocol lists two errors, the first one naming the surname.
            Assert.Equal("ok", done.ProcessingResult.Details.Get(0).Result);
            Assert.Equal("102", done.ProcessingResult.Details.Get(1).ErrorNumber);
            var protocol = done.Extra.DzmhOdpovedData.Protokoly.Get(0);
            Assert.Equal(1, protocol.Kod);
            Assert.Equal(2, protocol.ChybySeznam.Count);
            Assert.Contains("Řezníček", protocol.ChybySeznam.Get(0).Popis);
            Assert.Equal(103, protocol.ChybySeznam.Get(1).Kod);
            Assert.Contains("Řezníček", done.Extra.DzmhOdpovedXml);
        }

        [Fact]
        public void MonthlyReport_ReplacedBeforeItsResult_IsCanceled()
        {
            var first = m_service.Submit(SubmitRequest(Report("utf-8", ("8001011238", "Svoboda", "42000"))));
            // A second report for the same employer, month and year arrives before the first is
            // polled, so the first ends as cancelled with error 3001 instead of giving its own
            // result.
            m_service.Submit(SubmitRequest(Report("utf-8", ("8001011238", "Svoboda", "43000"))));

            var done = PollTwice(m_service.Poll, first.CorrelationId);
            Assert.True(done.IsCanceled);
            Assert.Equal(("cancelled", 3001), (done.ProcessingResult.Type, done.ProcessingResult.Error.Number));
        }

        [Fact]
        public void DznpDleCislaRozhodnuti_ReadsFilingsAndCases()
        {
            var request = Fill(new DuelCsszVratDznpDleCislaRozhodnutiSubmitRequest());
            // An item is matched either by RodneCislo or by DatumNarozeni with
            // IsDatumNarozeniSpecified set.
            request.CislaRozhodnuti.Add(new DuelCsszDznpDleCislaRozhodnutiRequest { CisloRozhodnuti = "E1000002", RodneCislo = "8001011238", Prijmeni = "Svoboda" });
            request.CislaRozhodnuti.Add(new DuelCsszDznpDleCislaRozhodnutiRequest
            {
                CisloRozhodnuti = "E1000003", Prijmeni = "Svoboda", DatumNarozeni = new DateTime(1980, 1, 1), IsDatumNarozeniSpecified = true
            });
            request.CislaRozhodnuti.Add(new DuelCsszDznpDleCislaRozhodnutiRequest { CisloRozhodnuti = "E1000001", RodneCislo = "8001011238", Prijmeni = "Svoboda" });
            request.CislaRozhodnuti.Add(new DuelCsszDznpDleCislaRozhodnutiRequest { CisloRozhodnuti = "E9999999", Prijmeni = "Svoboda" });

            var submit = m_service.VratDznpDleCislaRozhodnutiSubmit(request);
            var done = PollTwice(m_service.VratDznpDleCislaRozhodnutiPoll, submit.CorrelationId);

            Assert.Equal("response", done.Response.State);
            var items = done.VratDznpDleCislaRozhodnutiOdpovedData.Items;
            // Statuses come back one per item, in request order.
            Assert.Equal(new[] { "0", "0", "2", "1" }, Enumerable.Range(0, items.Count).Select(i => items.Get(i).Status.Kod));

            var care = items.Get(0).OdpovedData;
            // The total of 3 is the sum of the three lists, which hold one entry each.
            Assert.Equal((3, 1, 1, 1), (care.CelkovyPocetZaznamu, care.PodaniRpop1.Count, care.PodaniRpop2.Count, care.PripadRpop.Count));
            Assert.True(care.PodaniRpop1.Get(0).UdajeOsetrovaniPece.Onemocnela);
            Assert.False(care.PripadRpop.Get(0).IsDatumStornaSpecified);

            // RPDP1 carries the common filing fields like its siblings.
            var rpdp1 = items.Get(1).OdpovedData.PodaniRpdp1.Get(0);
            Assert.Equal("E1000003", rpdp1.CisloRozhodnuti);
            Assert.True(rpdp1.OpravnePodani);
            Assert.Equal(new DateTime(2026, 3, 2), rpdp1.DatumPrijeti);
            Assert.Equal("Zpracováno", rpdp1.StavZpracovani.StavPodani);
            Assert.Equal("MUDr. Jan Horák", rpdp1.LekarVystavil.JmenoLekare);
            Assert.Equal("Praha", rpdp1.LekarVystavil.AdresaIcpe.NazevObce);
            Assert.Equal(new DateTime(2026, 2, 10), rpdp1.Hospitalizace.DatumOd);
            Assert.True(rpdp1.IsInkurabilniStavSpecified);
            Assert.Contains("E1000003", done.XmlData);
        }

        [Fact]
        public void DznpZaObdobi_ReadsChangesInPeriod()
        {
            var request = Fill(new DuelCsszVratDznpZaObdobiSubmitRequest());
            // February 2026; the answer echoes the start date and the employer's variable symbol.
            request.DatumOd = new DateTime(2026, 2, 1);
            request.DatumDo = new DateTime(2026, 2, 28);

            var submit = m_service.VratDznpZaObdobiSubmit(request);
            var done = PollTwice(m_service.VratDznpZaObdobiPoll, submit.CorrelationId);

            var answer = done.ZaObdobiOdpovedData;
            Assert.Equal(Employer, answer.VariableSymbol);
            Assert.Equal(request.DatumOd, answer.Odpoved.ObdobiZmen.DatumOd);
            var data = answer.Odpoved.OdpovedData;
            // The total of 4 is 1 + 1 + 1 + 1 across the four filled lists, and the PDP list is
            // empty.
            Assert.Equal((4, 1, 1, 1, 1, 0), (data.CelkovyPocetZaznamu, data.PodaniPhdzd.Count, data.PodaniRpop1.Count,
                data.PodaniRpop2.Count, data.PripadRpop.Count, data.PodaniPdp.Count));
            Assert.Equal(new DateTime(2026, 2, 5), data.PodaniPhdzd.Get(0).HospitalizaceDitete.Get(0).DatumOd);
        }

        [Fact]
        public void DznpZrusVraceniZmen_CancelsReturnOfChanges()
        {
            var subscribe = Fill(new DuelCsszVratDznpDleCislaRozhodnutiSubmitRequest());
            // Subscribing with VracetZmeny first gives the later cancellation something to cancel
            // for E1000004.
            subscribe.CislaRozhodnuti.Add(new DuelCsszDznpDleCislaRozhodnutiRequest { CisloRozhodnuti = "E1000004", Prijmeni = "Černý", VracetZmeny = true });
            Assert.Equal("acknowledgement", m_service.VratDznpDleCislaRozhodnutiSubmit(subscribe).State);

            var request = Fill(new DuelCsszDznpZrusVraceniZmenSubmitRequest());
            // Only the subscribed number gets 0; E1000001 and E9999999 give 2 and 1, the same
            // codes they get when read by decision number.
            request.CislaRozhodnuti.Add("E1000004");
            request.CislaRozhodnuti.Add("E1000001");
            request.CislaRozhodnuti.Add("E9999999");
            var submit = m_service.DznpZrusVraceniZmenSubmit(request);
            var done = PollTwice(m_service.DznpZrusVraceniZmenPoll, submit.CorrelationId);

            var items = done.ZrusVraceniZmenOdpovedData.Items;
            Assert.Equal(3, items.Count);
            Assert.Equal(("E1000004", "0"), (items.Get(0).CisloRozhodnuti, items.Get(0).Status.Kod));
            Assert.Equal("2", items.Get(1).Status.Kod);
            Assert.Equal("1", items.Get(2).Status.Kod);
        }

        [Fact]
        public void ValidateSubmitRequest_NamesEachMissingField()
        {
            // Every field but Email is left empty; Email is set yet still rejected, so its check
            // covers the form of the address and not only its presence.
            var errors = Errors(m_service.ValidateSubmitRequest(new DuelCsszServiceSubmitRequest { Email = "nikdo" }));
            // Keys are compared in order, so the expected array follows the order in which
            // validation reports the fields.
            Assert.Equal(new[] { "XmlDocument", "ClassName", "VariableSymbol", "Email", "SignCertificateThumbprint", "RecipientCertificateThumbprint", "CsszCertificateFileName" },
                errors.Keys);
            Assert.Equal("Není zadána třída podání.", errors["ClassName"]);

            // A fully filled request passes even with a report that lists no employees.
            Assert.True(m_service.ValidateSubmitRequest(SubmitRequest(Report("utf-8"))).IsOk);
        }

        [Fact]
        public void ValidatePollRequest_NamesEachMissingField()
        {
            // A thumbprint that is set but matches no certificate in the personal store is
            // reported beside the two empty fields.
            var errors = Errors(m_service.ValidatePollRequest(new DuelCsszServicePollRequest { EncryptionCertThumbprint = "00AA" }));
            Assert.Equal(new[] { "CorrelationId", "VariableSymbol", "EncryptionCertThumbprint" }, errors.Keys);
            Assert.Contains("není v osobním úložišti", errors["EncryptionCertThumbprint"]);
        }

        [Fact]
        public void ValidateENeschopenkaSubmitRequest_ChecksDateRange()
        {
            var request = Fill(new DuelCsszServiceENeschopenkaSubmitRequest());
            request.EncryptionCertificateThumbprint = m_certificate.Thumbprint;
            // The start lies after the end and the certificate file does not exist; exactly these
            // two fields are reported, the file before the dates.
            request.DateFrom = new DateTime(2026, 3, 31);
            request.DateTo = new DateTime(2026, 3, 1);
            request.CsszCertificateFileName = m_gatewayCertificateFile + ".missing";

            var errors = Errors(m_service.ValidateENeschopenkaSubmitRequest(request));
            Assert.Equal(new[] { "CsszCertificateFileName", "DateTo" }, errors.Keys);
            Assert.Equal("Konec období je před jeho začátkem.", errors["DateTo"]);
        }

        [Fact]
        public void ENeschopenka_SubmitPoll_ReadsRecordsWithOutings()
        {
            // March 2026 holds three records: one with outings, one with IsKarantena and no end
            // date, and one with both IsPracovniUraz and IsUrazJinaOsoba.
            var done = ENeschopenky(new DateTime(2026, 3, 1), new DateTime(2026, 3, 31));

            Assert.Equal("accepted", done.Response.ProcessingResult.Type);
            Assert.Equal(3, done.Data.Count);
            var withOutings = done.Data.Get(0);
            Assert.Equal(("N3000001", "Svoboda", "Liberec"), (withOutings.CisloRozhodnuti, withOutings.Prijmeni, withOutings.AdresaObec));
            Assert.Equal(new DateTime(2026, 3, 13), withOutings.DatumNeschopenDo);
            var outing = withOutings.Vychazka.Get(0);
            Assert.True(outing.IsDatumVychazkaOdSpecified && outing.IsDatumVychazkaDoSpecified);
            Assert.Equal(new DateTime(2026, 3, 5), outing.DatumVychazkaOd);
            Assert.Equal(2, outing.IntervalVychazekCas.Count);
            Assert.Equal(("15:00", "17:00"), (outing.IntervalVychazekCas.Get(1).CasOd, outing.IntervalVychazekCas.Get(1).CasDo));

            var quarantine = done.Data.Get(1);
            Assert.True(quarantine.IsKarantena);
            Assert.False(quarantine.IsDatumNeschopenDoSpecified);
            Assert.Equal(0, quarantine.Vychazka.Count);
            Assert.True(done.Data.Get(2).IsPracovniUraz && done.Data.Get(2).IsUrazJinaOsoba);
        }

        [Fact]
        public void ENeschopenka_EmptyRange_GivesNoRecords()
        {
            // A range with no records still yields a response state and XML holding an odpoved
            // element, not an error.
            var done = ENeschopenky(new DateTime(2025, 1, 1), new DateTime(2025, 1, 31));

            Assert.Equal("response", done.Response.State);
            Assert.Equal(0, done.Data.Count);
            Assert.Contains("<odpoved>", done.XmlData);
        }

        [Fact]
        public void ENeschopenkaIsdsNotification_ReadsRecord()
        {
            var response = m_service.ENeschopenkaIsdsNotification(StandInData.PathOf("cssz-eneschopenka-notifikace.xml"));

            Assert.Equal(("VZNIK", Employer, null), (response.NotificationType, response.VariableSymbol, response.ShortErrorMessage));
            Assert.Equal("N3000002", response.Data.CisloRozhodnuti);
            Assert.True(response.Data.IsKarantena);
            Assert.Equal(new DateTime(2026, 3, 16, 8, 5, 0), response.Data.DatumVystaveniNotifikace);
        }

        [Fact]
        public void ENeschopenkaIsdsNotification_FileThatIsNotOne_GivesErrorTexts()
        {
            // A readable XML file with another root is rejected, and the long message names that
            // root.
            var notNotification = m_service.ENeschopenkaIsdsNotification(StandInData.PathOf("cssz-dznp.xml"));
            Assert.Equal("Soubor není notifikace o eNeschopence.", notNotification.ShortErrorMessage);
            Assert.Contains("'dznp'", notNotification.LongErrorMessage);
            Assert.Null(notNotification.Data);

            // The certificate file exists but is not XML, so reading fails and the other short
            // message comes with a non-empty long one.
            var missing = m_service.ENeschopenkaIsdsNotification(m_gatewayCertificateFile);
            Assert.Equal("Soubor s notifikací o eNeschopence nelze přečíst.", missing.ShortErrorMessage);
            Assert.False(string.IsNullOrEmpty(missing.LongErrorMessage));
        }

        [Fact]
        public void Poll_UnknownCorrelationId_GivesGatewayError()
        {
            // No submission has this correlation ID; the error text starts with gateway error
            // number 2000 and a colon.
            var response = m_service.Poll(PollRequest("0123456789ABCDEF0123456789ABCDEF"));

            Assert.Equal("error", response.State);
            Assert.StartsWith("2000: ", response.Extra.Errors);
        }

        [Fact]
        public void MissingOrWrongCertificate_GivesErrorAnswer()
        {
            var noSigner = SubmitRequest(Report("utf-8"));
            noSigner.SignCertificateThumbprint = "0000000000000000000000000000000000000000";
            // When no signing certificate is found, Submit returns an error state with this short
            // text rather than throwing.
            var response = m_service.Submit(noSigner);
            Assert.Equal(("error", "Certifikát pro podpis nebyl nalezen."), (response.State, response.StateDetailShort));

            var poll = PollRequest("0123456789ABCDEF0123456789ABCDEF");
            // Without a decryption thumbprint, the period poll also ends in an error state.
            poll.EncryptionCertThumbprint = null;
            Assert.Equal("error", m_service.VratDznpZaObdobiPoll(poll).Response.State);

            // Encrypted for a certificate that is not the gateway's: the gateway cannot open it.
            var wrongRecipient = SubmitRequest(Report("utf-8"));
            wrongRecipient.CsszCertificateFileName = m_certificate.WritePublicFile();
            Assert.StartsWith("1020: ", m_service.Submit(wrongRecipient).Extra.Errors);

            // The answer is decrypted with the certificate the poll names, not any other in the store.
            using var other = new TestCertificate("CN=WelreNex CSSZ Other");
            var submit = m_service.Submit(SubmitRequest(Report("utf-8", ("8001011238", "Svoboda", "42000"))));
            var otherPoll = PollRequest(submit.CorrelationId);
            otherPoll.EncryptionCertThumbprint = other.Thumbprint;
            // This first poll only moves the filing past its pending step, as PollTwice does.
            m_service.Poll(otherPoll);
            var undecrypted = m_service.Poll(otherPoll);
            Assert.Equal("error", undecrypted.State);
            Assert.Null(undecrypted.Extra.DzmhOdpovedData);
        }

        private IDuelCsszServiceENeschopenkaResponse ENeschopenky(DateTime from, DateTime to)
        {
            var request = Fill(new DuelCsszServiceENeschopenkaSubmitRequest());
            request.DateFrom = from;
            request.DateTo = to;
            var submit = m_service.ENeschopenkaSubmit(request);
            Assert.Equal("acknowledgement", submit.State);
            return PollTwice(m_service.ENeschopenkaPoll, submit.CorrelationId);
        }

        private static string Report(string encoding, params (string BirthNumber, string Surname, string Assessment)[] employees)
        {
            var lines = employees.Select(e =>
                "<zamestnanec><rodneCislo>" + e.BirthNumber + "</rodneCislo><prijmeni>" + e.Surname + "</prijmeni><vymerovaciZaklad>"
                + e.Assessment + "</vymerovaciZaklad></zamestnanec>");
            return "<?xml version=\"1.0\" encoding=\"" + encoding + "\"?><mesicniHlaseni><variabilniSymbol>" + Employer
                + "</variabilniSymbol><mesic>3</mesic><rok>2026</rok>" + string.Concat(lines) + "</mesicniHlaseni>";
        }

        private DuelCsszServiceSubmitRequest SubmitRequest(string xml)
        {
            // Class DZMH with type MHZ; the test certificate is both signer and recipient, and the
            // gateway's exported certificate is the encryption target.
            return new DuelCsszServiceSubmitRequest
            {
                XmlDocument = xml,
                ClassName = "DZMH",
                EType = "MHZ",
                VariableSymbol = Employer,
                Email = "mzdy@example.cz",
                IsTestEnvironment = true,
                SignCertificateThumbprint = m_certificate.Thumbprint,
                RecipientCertificateThumbprint = m_certificate.Thumbprint,
                CsszCertificateFileName = m_gatewayCertificateFile
            };
        }

        private T Fill<T>(T request) where T : class
        {
            // Sets the shared properties through dynamic so one helper serves request types with
            // no common base; a type lacking any of them fails at run time with a binder
            // exception, not at compile time.
            dynamic target = request;
            // ENeschopenka requests get class ENESCHOPENKA, and every other filled type gets DZNP.
            target.ClassName = request is DuelCsszServiceENeschopenkaSubmitRequest ? "ENESCHOPENKA" : "DZNP";
            target.VariableSymbol = Employer;
            target.IsTestEnvironment = true;
            target.SignCertificateThumbprint = m_certificate.Thumbprint;
            target.RecipientCertificateThumbprint = m_certificate.Thumbprint;
            target.EncryptionCertificateThumbprint = m_certificate.Thumbprint;
            target.CsszCertificateFileName = m_gatewayCertificateFile;
            return request;
        }

        private DuelCsszServicePollRequest PollRequest(string correlationId)
        {
            return new DuelCsszServicePollRequest
            {
                CorrelationId = correlationId,
                VariableSymbol = Employer,
                IsTestEnvironment = true,
                EncryptionCertThumbprint = m_certificate.Thumbprint
            };
        }

        private T PollTwice<T>(Func<IDuelCsszServicePollRequest, T> poll, string correlationId)
        {
            // The first result, an acknowledgement, is discarded; each call builds a fresh poll
            // request.
            poll(PollRequest(correlationId));
            return poll(PollRequest(correlationId));
        }

        private static Dictionary<string, string> Errors(IDuelValidateResponse response)
        {
            // Turns the service's indexed error list into a map from field name to message; a
            // repeated field name would make ToDictionary throw.
            return Enumerable.Range(0, response.Errors.Count).Select(response.Errors.Get)
                .ToDictionary(e => e.Key, e => (string)e.Value);
        }
    }
}

/*
 * Exercises ISIR lookups through DuelIsirService.Find, DuelIsirService.MultipleFind and
 * DuelIsirRequestValidator. The tests check both the data read from the register and how requests
 * with too little, malformed or null input are answered. Every test builds a request with the
 * Request helper, sends it through a fresh service object and reads fields and collection items
 * back from the response. The endpoint comes from the environment variable named by
 * GovEndpoint.VariableName. The one test that redirects it puts StandIn.Url back afterwards, so
 * later tests reach the same register.
 */
using WelreNex.Government.ComServer.Isir;
using Xunit;

namespace WelreNex.Government.ComServer.Tests.Isir
{
    /// <summary>
    /// The ISIR jobs through the COM classes against the stand-in's register (data/isir-register.xml).
    /// </summary>
    public class IsirTests
    {
        public IsirTests()
        {
            // The value is discarded; reading it makes sure StandIn.Url has been evaluated before
            // any test sends a request.
            _ = StandIn.Url;
        }

        /// <summary>
        /// Fills only the four search fields and leaves every other request property at its
        /// default, which tests rely on when they set one extra field afterwards.
        /// </summary>
        private static DuelIsirServiceRequest Request(string ico = null, string rc = null, string name = null, string firstName = null)
        {
            return new DuelIsirServiceRequest { Ico = ico, Rc = rc, Name = name, FirstName = firstName };
        }

        /// <summary>
        /// Uses a new DuelIsirService for each call, so no state carries over between requests.
        /// </summary>
        private static IDuelIsirServiceResponse Find(DuelIsirServiceRequest request) => new DuelIsirService().Find(request);

        [Fact]
        public void Find_ReturnsProceedingOfCompany()
        {
            var request = Request(ico: "12345678");
            request.RequestId = "req-1";

            var response = Find(request);

            Assert.True(response.IsSuccess);
            Assert.Equal("req-1", response.RequestId);
            Assert.Equal(1, response.RecordsCount);
            Assert.Equal(new DateTime(2026, 12, 14, 6, 0, 0), response.SynchronizationDate);
            Assert.Equal("IC", response.OutputRelevationResult);
            var item = response.ResultData.Get(0);
            Assert.Equal("ALFA STAVBY s.r.o.", item.OrganizationName);
            Assert.Equal((13, "INS", 9999, 2021), (item.CisloSenatu, item.DruhVec, item.BcVec, item.Rocnik));
            Assert.Equal("KONKURS", item.DruhStavuKonkursu);
            Assert.Equal(("Ostrava", "Nádražní", "120", "70200"), (item.City, item.Street, item.StreetNumber, item.ZipCode));
            // With a single record, BestResult is expected to be that record, so its BcVec matches
            // item 0.
            Assert.Equal(9999, response.BestResult.BcVec);
        }

        [Fact]
        public void MultipleFind_AnswersEachRequestInOrder()
        {
            var requests = new DuelIsirServiceRequestCollection();
            requests.Add(Request(rc: "855520/1237"));
            // A first name alone is too little to search, so this item fails while the other two
            // succeed.
            requests.Add(Request(firstName: "Jan"));
            requests.Add(Request(ico: "87654321"));

            var response = new DuelIsirService().MultipleFind(requests);

            // The batch as a whole still counts as successful and only IsAllRequestSuccess reports
            // the failed item; the items come back in the order they were added.
            Assert.True(response.IsSuccess);
            Assert.False(response.IsAllRequestSuccess);
            Assert.Equal(3, response.RequestCount);
            Assert.Equal("ÚPADEK", response.ResultData.Get(0).BestResult.DruhStavuKonkursu);
            Assert.False(response.ResultData.Get(1).IsSuccess);
            Assert.Equal("REORGANIZ", response.ResultData.Get(2).BestResult.DruhStavuKonkursu);

            requests = new DuelIsirServiceRequestCollection();
            requests.Add(Request(ico: "12345678"));
            requests.Add(Request(ico: "87654321"));
            Assert.True(new DuelIsirService().MultipleFind(requests).IsAllRequestSuccess);
        }

        [Fact]
        public void Validate_AcceptsSearchableRequestAndRejectsWrongForms()
        {
            var validator = new DuelIsirRequestValidator();

            Assert.True(validator.Validate(Request(rc: "700101/1237")).IsSuccess);
            // Each of the next checks breaks one rule: the ICO has seven digits instead of eight,
            // the birth number has its last digit changed, and the slash is moved one place left.
            Assert.Contains("8 číslic", validator.Validate(Request(ico: "1234567")).ValidationError);
            Assert.Contains("kontrolní součet", validator.Validate(Request(rc: "7001011238")).ValidationError);
            Assert.Contains("lomítkem", validator.Validate(Request(rc: "70010/11237")).ValidationError);
        }

        [Fact]
        public void TooLittleToSearch_IsAnsweredWithoutSending()
        {
            var validator = new DuelIsirRequestValidator();
            // Neither an empty request nor a surname alone is enough; a surname needs a first name
            // with it.
            Assert.False(validator.Validate(Request()).IsSuccess);
            Assert.False(validator.Validate(Request(name: "Novák")).IsSuccess);
            Assert.True(validator.Validate(Request(name: "Novák", firstName: "Jan")).IsSuccess);

            // Find runs the same validation first, so this request never reaches the register and
            // comes back as an error answer with no record count and an empty, not null, result
            // list.
            var response = Find(Request(firstName: "Jan"));

            Assert.False(response.IsSuccess);
            Assert.Equal("Požadavek nebyl odeslán, neobsahuje platná kritéria hledání.", response.ErrorMessage);
            Assert.Contains("je nutné zadat IČO", response.ErrorDescription);
            Assert.False(response.IsRecordsCountSpecified);
            Assert.Equal(0, response.ResultData.Count);
        }

        [Fact]
        public void Flags_DecideWhichNumbersAndDatesCount()
        {
            var validator = new DuelIsirRequestValidator();
            var withDate = Request(name: "Novák");
            withDate.DateOfBirth = new DateTime(1970, 1, 1);
            // A surname together with a date of birth is enough to search and matches one record.
            Assert.Equal(1, Find(withDate).RecordsCount);

            var zeroCase = Request();
            // A zero BcVec is rejected even with a year given, because it must be positive.
            zeroCase.BcVec = 0;
            zeroCase.Rocnik = 2019;
            Assert.Contains("kladné", validator.Validate(zeroCase).ValidationError);

            var halfCase = Request();
            // A BcVec without Rocnik is rejected until the year is set as well.
            halfCase.BcVec = 4321;
            Assert.Contains("i ročník", validator.Validate(halfCase).ValidationError);

            halfCase.Rocnik = 2020;
            // With both parts set, the request is searched by case number, as
            // InputRelevationResult shows. Both participants of that case come back, and the
            // second is marked as a further participant.
            var response = Find(halfCase);
            Assert.Equal("SPISOVA_ZNACKA", response.InputRelevationResult);
            Assert.Equal(2, response.RecordsCount);
            Assert.Equal("Dvořák", response.BestResult.SureName);
            Assert.True(response.ResultData.Get(1).IsDalsiUcastnikRizeni);
        }

        [Fact]
        public void OnlyActual_LeavesOutFinishedProceedings()
        {
            var request = Request(rc: "7001011237");
            var current = Find(request);
            // Without setting OnlyActual, finished proceedings are left out; setting it to false
            // adds the finished one after the current one.
            request.OnlyActual = false;
            var all = Find(request);

            Assert.Equal(["ODDLUŽENÍ"], Enumerable.Range(0, current.ResultData.Count).Select(i => current.ResultData.Get(i).DruhStavuKonkursu));
            Assert.Equal(["ODDLUŽENÍ", "VYRIZENA"], Enumerable.Range(0, all.ResultData.Count).Select(i => all.ResultData.Get(i).DruhStavuKonkursu));
        }

        [Fact]
        public void UnknownSubject_GivesNoRecords()
        {
            var response = Find(Request(ico: "99999999"));

            Assert.True(response.IsSuccess);
            Assert.Equal(0, response.RecordsCount);
            Assert.Equal(0, response.ResultData.Count);
            Assert.Null(response.BestResult);
            Assert.False(response.IsOutputRelevationResultSpecified);
        }

        [Fact]
        public void UnreachableRegister_IsAnErrorAnswer()
        {
            // The variable is process-wide, so the finally block restores StandIn.Url even when an
            // assertion throws; the loopback port is one where the test expects nothing to listen.
            Environment.SetEnvironmentVariable(WelreNex.Gov.GovEndpoint.VariableName, "http://127.0.0.1:1");
            try
            {
                // A connection failure comes back as an error answer, not as an exception.
                var response = Find(Request(ico: "12345678"));

                Assert.False(response.IsSuccess);
                Assert.Equal("Insolvenční rejstřík není dostupný.", response.ErrorMessage);
            }
            finally
            {
                Environment.SetEnvironmentVariable(WelreNex.Gov.GovEndpoint.VariableName, StandIn.Url);
            }
        }

        [Fact]
        public void Validate_NullRequest_IsAFailedValidation()
        {
            // A null request is reported as a failed validation with a message rather than by
            // throwing.
            var response = new DuelIsirRequestValidator().Validate(null);

            Assert.False(response.IsSuccess);
            Assert.Equal("Nejsou zadána žádná data pro validaci (request je null).", response.ValidationError);
        }
    }
}

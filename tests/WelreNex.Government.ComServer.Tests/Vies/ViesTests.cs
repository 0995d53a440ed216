/*
 * Checks DuelViesService.CheckVatNumber and CheckVatNumbers. The tests cover what a valid, no
 * longer valid or malformed VAT number returns, how a country prefix in the number overrides
 * CountryCode, and how batches report success per item and as a whole. Failures come back in
 * IsSuccess, ErrorCode, ErrorMessage and ErrorDescription rather than as exceptions, including
 * when the endpoint cannot be reached.
 */
using WelreNex.Gov;
using WelreNex.Government.ComServer.Vies;
using Xunit;

namespace WelreNex.Government.ComServer.Tests.Vies
{
    /// <summary>
    /// DuelGovernment.ViesService against the stand-in's register (data/vies-register.xml).
    /// </summary>
    public class ViesTests
    {
        public ViesTests()
        {
            _ = StandIn.Url;
        }

        private static DuelViesServiceRequest Request(string countryCode, string vatNumber, string requestId = null)
        {
            return new DuelViesServiceRequest { CountryCode = countryCode, VatNumber = vatNumber, RequestId = requestId };
        }

        /// <summary>
        /// Adds the requests in order and sends them as one batch; with no arguments it sends an
        /// empty collection.
        /// </summary>
        private static IDuelViesServiceMultipleResponse CheckBatch(params DuelViesServiceRequest[] requests)
        {
            var collection = new DuelViesServiceRequestCollection();
            foreach (var request in requests)
            {
                collection.Add(request);
            }
            return new DuelViesService().CheckVatNumbers(collection);
        }

        [Fact]
        public void CheckVatNumber_ValidNumber_ReturnsNameAndAddress()
        {
            var response = new DuelViesService().CheckVatNumber(Request("CZ", "27000001", "r1"));

            Assert.True(response.IsSuccess);
            Assert.True(response.IsValid);
            Assert.Equal("Alfa Strojírny s.r.o.", response.Name);
            // The address comes back as one string with its lines separated by \n.
            Assert.Equal("Průmyslová 1250/12\nBRNO\n602 00  BRNO", response.Address);
            Assert.Equal(("CZ", "27000001", "r1"), (response.CountryCode, response.VatNumber, response.RequestId));
            // RequestDate is compared with DateTime.Today, so the test expects a date without a
            // time.
            Assert.Equal(DateTime.Today, response.RequestDate);
        }

        [Fact]
        public void CheckVatNumber_PrefixOverridesCountryCode_AndIsNotReturned()
        {
            // The SK at the start of the number replaces the given CZ, and the returned VatNumber
            // has the prefix removed.
            var response = new DuelViesService().CheckVatNumber(Request("CZ", "SK2020000017"));

            Assert.True(response.IsValid);
            Assert.Equal(("SK", "2020000017"), (response.CountryCode, response.VatNumber));
            Assert.Equal("Beta Logistika s.r.o.", response.Name);
        }

        [Fact]
        public void CheckVatNumber_NumberNoLongerValid_IsValidFalse()
        {
            // With CountryCode null, the prefix alone gives the country. A number that is no
            // longer valid is a successful answer with IsValid false and no ErrorCode, unlike a
            // VIES fault.
            var response = new DuelViesService().CheckVatNumber(Request(null, "CZ27000019"));

            Assert.True(response.IsSuccess);
            Assert.False(response.IsValid);
            Assert.Null(response.ErrorCode);
        }

        [Fact]
        public void CheckVatNumber_MalformedNumber_ReturnsViesFault()
        {
            // A malformed number is a VIES fault: IsSuccess is false and the fault code appears
            // both in ErrorCode and inside ErrorMessage.
            var response = new DuelViesService().CheckVatNumber(Request("CZ", "12AB"));

            Assert.False(response.IsSuccess);
            Assert.Equal("INVALID_INPUT", response.ErrorCode);
            Assert.Contains("INVALID_INPUT", response.ErrorMessage);
            Assert.Contains("Neplatný vstup", response.ErrorDescription);
        }

        [Fact]
        public void CheckVatNumbers_ReturnsAnswersInOrder()
        {
            var response = CheckBatch(Request("AT", "U10000001", "a"), Request("CZ", "6001010007", "b"));

            Assert.True(response.IsSuccess);
            Assert.True(response.IsAllRequestSuccess);
            Assert.Equal(2, response.RequestCount);
            Assert.Equal(2, response.ViesData.Count);
            Assert.Equal(("a", "Gamma Handels GmbH"), (response.ViesData.Get(0).RequestId, response.ViesData.Get(0).Name));
            // Answers keep the order of the requests, and each carries its own RequestId back.
            Assert.Equal(("b", "Jan Novák"), (response.ViesData.Get(1).RequestId, response.ViesData.Get(1).Name));
        }

        [Fact]
        public void CheckVatNumbers_OneFailingItem_IsNotAllRequestSuccess()
        {
            // The PL prefix wins over CZ here, and that state's MS_UNAVAILABLE fault fails only
            // this item, so the batch is still IsSuccess but not IsAllRequestSuccess.
            var response = CheckBatch(Request("CZ", "PL1234567890", "a"), Request("CZ", "27000001", "b"));

            Assert.True(response.IsSuccess);
            Assert.False(response.IsAllRequestSuccess);
            Assert.Equal("MS_UNAVAILABLE", response.ViesData.Get(0).ErrorCode);
            Assert.True(response.ViesData.Get(1).IsValid);
        }

        [Fact]
        public void CheckVatNumbers_EmptyBatch_GetsAnswer()
        {
            // An empty batch is answered as a success with a zero count and an empty ViesData, not
            // null.
            var response = CheckBatch();

            Assert.True(response.IsSuccess);
            Assert.Equal(0, response.RequestCount);
            Assert.Equal(0, response.ViesData.Count);
        }

        [Fact]
        public void UnreachableServer_ComesBackInErrorFields()
        {
            // The finally block restores the process-wide endpoint to StandIn.Url even when an
            // assertion throws.
            Environment.SetEnvironmentVariable(GovEndpoint.VariableName, "http://127.0.0.1:9");
            try
            {
                // Both the single call and the batch call meet a connection failure. The single
                // answer has no ErrorCode because no VIES fault came back, only a message and a
                // description.
                var single = new DuelViesService().CheckVatNumber(Request("CZ", "27000001"));
                var batch = CheckBatch(Request("CZ", "27000001"));

                Assert.False(single.IsSuccess);
                Assert.Null(single.ErrorCode);
                Assert.NotEmpty(single.ErrorMessage);
                Assert.NotEmpty(single.ErrorDescription);
                Assert.False(batch.IsSuccess);
                Assert.NotEmpty(batch.ErrorMessage);
            }
            finally
            {
                Environment.SetEnvironmentVariable(GovEndpoint.VariableName, StandIn.Url);
            }
        }
    }
}

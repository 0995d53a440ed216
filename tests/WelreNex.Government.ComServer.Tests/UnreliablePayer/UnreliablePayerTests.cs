/*
 * Checks DuelUnreliablePayerService.Status and List: the reliability indicator, tax office and
 * bank accounts returned per VAT number. The tests also cover how prefixed, unknown and malformed
 * numbers are handled, and how a connection failure is reported in StatusCode and StatusText. Each
 * Status call adds the numbers to one request in the given order and sends it through a fresh
 * service.
 */
using WelreNex.Gov;
using WelreNex.Government.ComServer.UnreliablePayer;
using Xunit;

namespace WelreNex.Government.ComServer.Tests.UnreliablePayer
{
    /// <summary>
    /// DuelGovernment.UnreliablePayerService against the stand-in's register
    /// (data/unreliable-payers.xml).
    /// </summary>
    public class UnreliablePayerTests
    {
        public UnreliablePayerTests()
        {
            _ = StandIn.Url;
        }

        private static IDuelUnreliablePayerServiceResponse Status(params string[] vatNumbers)
        {
            var request = new DuelUnreliablePayerServiceRequest();
            foreach (var vatNumber in vatNumbers)
            {
                request.Add(vatNumber);
            }
            return new DuelUnreliablePayerService().Status(request);
        }

        [Fact]
        public void Status_ReturnsIndicatorOfficeAndAccounts()
        {
            var response = Status("27000001", "27000036");

            Assert.Equal((0, "OK"), (response.StatusCode, response.StatusText));
            // The answer date is compared with DateTime.Today, so the test expects it to carry no
            // time of day.
            Assert.Equal(DateTime.Today, response.AnswerGeneratedAt);
            Assert.Equal(2, response.VatPayers.Count);

            var reliable = response.VatPayers.Get(0);
            Assert.Equal(("27000001", "NE", "451"), (reliable.VatNumber, reliable.UnreliablePayer, reliable.FinancialOfficeNumber));
            // No publication date is set for a reliable payer, so its Specified flag stays false.
            Assert.False(reliable.IsDateOfPublicSpecified);
            var standard = reliable.StandardBankAccounts.Get(0);
            Assert.Equal(("19", "2000145399", "0800"), (standard.Prefix, standard.Number, standard.BankCode));
            Assert.Equal(new DateTime(2013, 4, 1), standard.DateOfPublic);
            Assert.False(standard.IsDatOfEndSpecified);
            // A non-standard account keeps its whole account number in Number.
            Assert.Equal("SK3112000000198742637541", reliable.NonStandardBankAccounts.Get(0).Number);

            var investigated = response.VatPayers.Get(1);
            Assert.Equal(("URČENO K PROŠETŘENÍ", "452"), (investigated.UnreliablePayer, investigated.FinancialOfficeNumber));
            // A payer without accounts gets empty collections, not null.
            Assert.Equal(0, investigated.StandardBankAccounts.Count);
            Assert.Equal(0, investigated.NonStandardBankAccounts.Count);
        }

        [Fact]
        public void Status_CzPrefix_IsStripped()
        {
            // The CZ prefix is removed, so the payer comes back under the bare number.
            var payer = Status("CZ6001010007").VatPayers.Get(0);

            Assert.Equal(("6001010007", "ANO"), (payer.VatNumber, payer.UnreliablePayer));
            Assert.True(payer.IsDateOfPublicSpecified);
            Assert.Equal(new DateTime(2021, 11, 5), payer.DateOfPublic);
        }

        [Fact]
        public void Status_UnknownNumber_NotFound()
        {
            // An unknown number still gets an entry marked as not found instead of being dropped.
            var payer = Status("99999999").VatPayers.Get(0);

            Assert.Equal(("99999999", "NENALEZEN"), (payer.VatNumber, payer.UnreliablePayer));
        }

        [Fact]
        public void Status_EndedAccount_HasEndDateAndFlag()
        {
            var accounts = Status("27000028").VatPayers.Get(0).StandardBankAccounts;

            Assert.True(accounts.Get(0).IsDatOfEndSpecified);
            Assert.Equal(new DateTime(2018, 6, 30), accounts.Get(0).DateOfEnd);
            Assert.False(accounts.Get(1).IsDatOfEndSpecified);
        }

        [Fact]
        public void Status_MalformedNumber_IsRefused()
        {
            // One malformed number refuses the whole request: StatusCode is 2, StatusText names
            // the bad number, and no payer comes back, not even for the valid first number.
            var response = Status("27000001", "12AB");

            Assert.Equal(2, response.StatusCode);
            Assert.Contains("12AB", response.StatusText);
            Assert.Equal(0, response.VatPayers.Count);
        }

        [Fact]
        public void List_ReturnsExactlyTheUnreliablePayers()
        {
            var response = new DuelUnreliablePayerService().List();

            Assert.Equal(0, response.StatusCode);
            Assert.Equal(2, response.VatPayers.Count);
            // List returns only the payers marked unreliable, in this order; the first is the same
            // payer whose ended account is checked above.
            Assert.Equal(("27000028", "6001010007"), (response.VatPayers.Get(0).VatNumber, response.VatPayers.Get(1).VatNumber));
            Assert.Equal(2, response.VatPayers.Get(0).StandardBankAccounts.Count);
        }

        [Fact]
        public void UnreachableServer_ComesBackInStatus()
        {
            Environment.SetEnvironmentVariable(GovEndpoint.VariableName, "http://127.0.0.1:9");
            try
            {
                var response = new DuelUnreliablePayerService().List();

                // A connection failure gives StatusCode -1 and an empty list instead of an
                // exception; the finally block restores the process-wide endpoint even if an
                // assertion throws.
                Assert.Equal(-1, response.StatusCode);
                Assert.NotEmpty(response.StatusText);
                Assert.Equal(0, response.VatPayers.Count);
            }
            finally
            {
                Environment.SetEnvironmentVariable(GovEndpoint.VariableName, StandIn.Url);
            }
        }
    }
}

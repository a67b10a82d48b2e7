/*
 * Tests card tokenization through ICybersourceService against the local gateway server. Answer
 * routes the token endpoint, the signing endpoint and every other path; all other paths get
 * _payReply, including the form post to /pay. Each test sets _payReply or _signReply before
 * TokenizeAsync, then checks the response content and the bodies the server recorded.
 */
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Services;
using Refit;
using Xunit;

namespace RALNONO.FundRaising.Tests
{
    /// <summary>Card tokenization: the gateway signs the non-card fields, the processor's HTML answer gives the token.</summary>
    public class CybersourceTests : GatewayHost
    {
        private const string Sign = "/api/donations/signdatafields";

        /// <summary>
        /// URL is replaced with the server's address in Answer, so the signing reply sends the form
        /// post to /pay on this same server.
        /// </summary>
        private string _signReply = "{\"Successful\":true,\"Signature\":\"SIG\",\"ReferenceNumber\":\"REF1\",\"AccessKey\":\"AK\",\"TokenizationUrl\":\"URL/pay\"}";
        private LocalServer.Reply _payReply;

        public CybersourceTests()
        {
            // Read on every request, so a test that assigns _signReply or _payReply after
            // construction still changes the replies.
            Answer = r => r.Path == "/api/auth/token" ? TokenReply("T1")
                : r.Path == Sign ? Json(_signReply.Replace("URL", Server.Url))
                : _payReply;
        }

        /// <summary>
        /// Builds the processor's HTML reply: the decision and address-check code are always
        /// present, while the payment token and message appear only when given.
        /// </summary>
        private static LocalServer.Reply Html(string decision, string avs, string token = null, string message = null) =>
            new LocalServer.Reply(200, $"<form><input type=\"hidden\" id=\"decision\" value=\"{decision}\"/><input id=\"auth_avs_code\" value=\"{avs}\"/>"
                + (token == null ? "" : $"<input id=\"payment_token\" value=\"{token}\"/>")
                + (message == null ? "" : $"<input id=\"message\" value=\"{message}\"/>") + "</form>", "text/html");

        private Task<ApiResponse<TokenizedResponse>> TokenizeAsync(decimal amount = 25m)
        {
            var donation = Ioc.IoCConstruct<DonationSubmitRequest>();
            // The donor names carry an exclamation mark and an apostrophe, to test how names are
            // cleaned before signing.
            donation.SecureCardInfo = new SecureCardInfo("4111111111111111", "123", 7, 29, "30301", null);
            donation.Payment.Amount = amount;
            donation.Donor.FirstName = "Ann!";
            donation.Donor.LastNameBusiness = "O'Lee";
            return Ioc.Resolve<ICybersourceService>().TokenizeDonationAsync(donation, CancellationToken.None);
        }

        [Fact]
        public async Task AcceptedCardWithMatchingZipGivesTheProfileToken()
        {
            _payReply = Html("ACCEPT", "Y", "PT-1");

            var response = await TokenizeAsync();

            Assert.Equal(("PT-1", "REF1"), (response.Content.ProfileToken, response.Content.CorellationId));
            var signed = Server.Received.Single(r => r.Path == Sign).Body;
            var posted = Server.Received.Single(r => r.Path == "/pay").Body;
            // The card number is expected only in the form post, never in the signed fields. The
            // forename loses its exclamation mark, while the surname keeps its apostrophe.
            Assert.DoesNotContain("4111111111111111", signed);
            Assert.Contains("\"bill_to_forename\":\"Ann\"", signed);
            Assert.Contains("\"bill_to_surname\":\"O'Lee\"", signed);
            Assert.Contains("card_number=4111111111111111", posted);
            Assert.Contains("card_type=001", posted);
            Assert.Contains("signature=SIG", posted);
            Assert.Contains("reference_number=REF1", posted);
        }

        [Fact]
        public async Task TheAmountIsSignedWithADecimalPointWhateverTheDeviceCulture()
        {
            _payReply = Html("ACCEPT", "Y", "PT-1");
            var culture = CultureInfo.CurrentCulture;
            // Under this culture 25.50 would format as 25,50, yet the signed amount must read
            // 25.50. The culture is restored in finally so later tests are unaffected.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try { await TokenizeAsync(25.50m); }
            finally { CultureInfo.CurrentCulture = culture; }

            Assert.Contains("\"amount\":\"25.50\"", Server.Received.Single(r => r.Path == Sign).Body);
        }

        /// <summary>
        /// The rows cover a rejected decision, an accepted decision with a failed address check,
        /// and an accepted decision with no token. Only the last row gives the processor's own
        /// message as the reason.
        /// </summary>
        [Theory]
        [InlineData("REJECT", "Y", null, "Unfortunately we are unable to process your transaction.")]
        [InlineData("ACCEPT", "N", "PT-1", "Unfortunately we are unable to process your transaction.")]
        [InlineData("ACCEPT", "Y", null, "Card declined")]
        public async Task RefusedOrUnverifiedCardGivesTheDonorAReason(string decision, string avs, string token, string reason)
        {
            _payReply = Html(decision, avs, token, "Card declined");

            var response = await TokenizeAsync();

            Assert.False(response.Content.Successful);
            Assert.Null(response.Content.ProfileToken);
            Assert.StartsWith(reason, response.Content.Error);
        }

        [Fact]
        public async Task SigningRefusedStopsBeforeTheCardLeavesTheDevice()
        {
            // A signing reply without success must end the call before any form post is made.
            _signReply = "{\"Successful\":false}";

            var response = await TokenizeAsync();

            Assert.Equal("SignDataFields failed", response.Content.Error);
            Assert.DoesNotContain(Server.Received, r => r.Path == "/pay");
        }

        [Fact]
        public async Task ProcessorErrorStatusIsReportedAsAFailedCall()
        {
            // An error status from the processor is expected as an error in the response content,
            // not as a thrown exception.
            _payReply = new LocalServer.Reply(502, "");

            var response = await TokenizeAsync();

            Assert.Equal("Cybersource pay called failed", response.Content.Error);
        }
    }
}

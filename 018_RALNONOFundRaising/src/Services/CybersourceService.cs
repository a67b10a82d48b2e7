/*
 * Gets a Cybersource payment token for a donation's card in two round trips. It first builds the
 * billing fields and a separate set of card fields, then has the gateway sign the billing fields.
 * Everything is then posted as form data to the tokenization URL that the gateway returns. The
 * HTML reply is searched with regexes for hidden inputs: the decision must be ACCEPT and the AVS
 * code must be in an allowed list before the payment token is extracted. A failure at any stage
 * becomes a forced error response.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Repositories;
using RALNONO.FundRaising.Utilities;
using Microsoft.Extensions.Logging;
using Refit;

namespace RALNONO.FundRaising.Services
{
    public class CybersourceService : ICybersourceService
    {
        /// <summary>
        /// Compared case-insensitively against the decision field in IsAvsOk.
        /// </summary>
        const string AcceptedValue = "ACCEPT";

        private readonly IDeviceRepository deviceRepo;
        private readonly IInstrument instrument;
        private readonly ICurrentUser currentUser;
        private readonly IGatewayApi gatewayApi;
        private readonly ILogger<CybersourceService> log;
        private readonly IStore store;

        public CybersourceService(IStore store, IDeviceRepository deviceRepo, IInstrument instrument, ICurrentUser currentUser, IGatewayApi gatewayApi, ILogger<CybersourceService> log)
        {
            this.store = store;
            this.deviceRepo = deviceRepo;
            this.instrument = instrument;
            this.currentUser = currentUser;
            this.gatewayApi = gatewayApi;
            this.log = log;
        }

        public async Task<ApiResponse<TokenizedResponse>> TokenizeDonationAsync(DonationSubmitRequest donation, CancellationToken cancellationToken)
        {
            var cardInfo = donation.SecureCardInfo;
            return await GetPaymentTokenAsync(cardInfo, donation.Payment.Amount, donation.Donor, cancellationToken);
        }

        /// <summary>
        /// On a match, the token plus the reference_number sent in the form make up the result;
        /// otherwise the reply's message field, or a fixed text, becomes the error. all must
        /// contain reference_number or the indexer throws.
        /// </summary>
        public ApiResponse<TokenizedResponse> ExtractPaymentToken(string html, Dictionary<string, string> all)
        {
            var profileTokenRegex = new Regex(PatternToFind("payment_token"));
            var paymentTokenMatch = profileTokenRegex.Match(html);

            if (paymentTokenMatch.Success)
            {
                var result = ApiResponseExtensions.CreateForceSuccess<TokenizedResponse>();

                result.Content.ProfileToken = paymentTokenMatch.Value;
                result.Content.CorellationId = all["reference_number"];
                return result;
            }
            else
            {
                var messageRegex = new Regex(PatternToFind("message"));
                var messageMatch = messageRegex.Match(html);

                return ApiResponseExtensions.CreateForceError<TokenizedResponse>(messageMatch.Success ? messageMatch.Value : "Unknown reason");
            }
        }

        public async Task<ApiResponse<TokenizedResponse>> GetPaymentTokenAsync(SecureCardInfo cardInfo, decimal amount, Constituent donor, CancellationToken cancellationToken)
        {
            // all holds the fields to be signed; unsigned holds the raw card fields kept out of
            // signing; unsignedMasked is a copy for logging, with the number masked and no CVN.
            var all = CreateDictionaryPriorToSigning(cardInfo, amount, donor, out var unsigned, out var unsignedMasked);

            // Logs the masked card fields, never the unsigned ones.
            instrument.Log("CurrentUser: {0} \nCybersource dictionary: {1} {2}", currentUser, all, unsignedMasked);

            var request = new SignDataFieldsRequest(store, deviceRepo, all);

            var response = await gatewayApi.SignDataFieldsAsync(request, cancellationToken);

            if (response.Success())
            {
                var result = response.Content;
                var tokenizationUrl = result.TokenizationUrl;

                // The signing reply supplies the credentials and signature that fill the blank
                // placeholders in all before the card fields are appended.
                var formData = PrepareFormDataForCybersourceCall(all, unsigned, log, result, tokenizationUrl);

                // The card type is passed on for the AVS code check.
                return await GetPaymentTokenFromCybersourceAsync(tokenizationUrl, formData, cancellationToken, cardInfo.CardType);
            }
            else
            {
                instrument.Log("SignDataFields failed with errors: {0}", response.Error);
                return ApiResponseExtensions.CreateForceError<TokenizedResponse>("SignDataFields failed");
            }
        }

        private async Task<ApiResponse<TokenizedResponse>> GetPaymentTokenFromCybersourceAsync(string tokenizationUrl, Dictionary<string, string> all, CancellationToken cancellationToken, CardType cardType)
        {
            // A new client is built for each call because its base address is whatever URL the
            // signing step returned.
            var response = await CreateCybersourceApi(tokenizationUrl).TokenizeAsync(all, cancellationToken);

            if (response.IsSuccessStatusCode)
            {
                var html = response.Content;
                log.LogTrace("Cybersource response: {0}", html);
                // A success status only means the page came back; whether the card was accepted is
                // read from the page contents.
                return IsAvsOk(html, cardType) ? ExtractPaymentToken(html, all) : ApiResponseExtensions.CreateForceError<TokenizedResponse>("Unfortunately we are unable to process your transaction.  Please re-verify your credit card number and/or zip and resubmit.  Contact your credit card company if you need additional assistance");
            }
            else
            {
                instrument.Log("url: {0} failed with status: {1}", tokenizationUrl, response.StatusCode);
                return ApiResponseExtensions.CreateForceError<TokenizedResponse>("Cybersource pay called failed");
            }
        }

        private Shared.Interfaces.ICybersourceApi CreateCybersourceApi(string tokenizationUrl)
        {
            return RestService.For<Shared.Interfaces.ICybersourceApi>(new HttpClient() { BaseAddress = new Uri(tokenizationUrl) }, RALNONO.FundRaising.Helpers.SetupHelper.JsonSettings);
        }

        bool IsAvsOk(string html, CardType cardType)
        {
            var decisionRegex = new Regex(PatternToFind("decision"));
            var decisionMatch = decisionRegex.Match(html);

            // A missing decision field counts as not accepted.
            var avsOk = decisionMatch.Success && decisionMatch.Value.Equals(AcceptedValue, StringComparison.InvariantCultureIgnoreCase);

            if (avsOk)
            {
                var avscodeRegex = new Regex(PatternToFind("auth_avs_code"));
                var avscodeMatch = avscodeRegex.Match(html);
                // Checked only when the decision is ACCEPT; if the AVS code field is missing, the
                // check fails.
                avsOk = avscodeMatch.Success && HasValidAvsCode(avscodeMatch.Value, cardType);

                instrument.Log($"Cybersource avscodeMatch: {avscodeMatch} success: {avscodeMatch.Success} succeeded: {avsOk}");
            }

            return avsOk;
        }

        static string _codeAlwaysReturnedWhenTestingAgainstDiscover = "A";
        /// <summary>
        /// Allowed AVS codes. Matching is exact and case-sensitive, so "Y" passes while "y" or "N"
        /// fails.
        /// </summary>
        static string[] _validCodes = new string[] { "D", "M", "F", "H", "L", "P", "V", "W", "X", "Y", "Z" };

        /// <summary>
        /// Returns the same list for every card type.
        /// </summary>
        static string[] GetValidCodesForMatchingZips(CardType cardType)
        {
            return _validCodes;
        }

        bool HasValidAvsCode(string authAvsCode, CardType cardType)
        {
            return GetValidCodesForMatchingZips(cardType).Contains(authAvsCode);
        }

        private Dictionary<string, string> PrepareFormDataForCybersourceCall(Dictionary<string, string> all, Dictionary<string, string> unsigned, ILogger<CybersourceService> log, SignDataFieldsResponse response, string tokenizationUrl)
        {
            // Indexer assignments overwrite the blank placeholders. The signature uses Add because
            // it has no placeholder, and Add would throw if the key were already present.
            all["access_key"] = response.AccessKey;
            all["profile_id"] = response.ProfileId;
            all["reference_number"] = response.ReferenceNumber;
            all["transaction_uuid"] = response.TransactionUuid;
            all["signed_date_time"] = response.SignedDateTime;
            all.Add("signature", response.Signature);

            // Card fields are added only after signing, matching unsigned_field_names; Add throws
            // if a card key collides with a signed key.
            foreach (var abc in unsigned)
            {
                all.Add(abc.Key, abc.Value);
            }

            log.LogTrace("Cybersource post to url:  {0}", tokenizationUrl);

            foreach (var pair in all)
            {
                // Values under unsigned keys are written as *** so card data stays out of the
                // trace log.
                log.LogTrace("Cybersource dictionary: {0}={1}", pair.Key, unsigned.ContainsKey(pair.Key) ? "***" : pair.Value);
            }

            return all;
        }

        private DictionaryToString<string> CreateDictionaryPriorToSigning(SecureCardInfo cardInfo, decimal amount, Constituent donor, out DictionaryToString<string> unsigned, out DictionaryToString<string> unsignedMasked)
        {
            var address = donor.PrimaryAddress;

            // Blank entries reserve keys so that signed_field_names lists them; their values are
            // filled in after the gateway signs.
            var all = new DictionaryToString<string>
            {
                { "access_key", "" },
                { "profile_id", "" },
                { "reference_number", "" },
                { "transaction_uuid", "" },
                { "signed_date_time", "" },
                { "signed_field_names", string.Empty },
                { "unsigned_field_names", string.Empty },

                { "locale", "en"},
                { "transaction_type", "create_payment_token"},
                { "amount", amount.ToString(System.Globalization.CultureInfo.InvariantCulture)},
                { "currency", "USD"},
                { "payment_method", "card"},
                { "bill_to_forename", ValueOrDefault(donor.FirstName, "None").StripCharacters()},
                { "bill_to_surname", donor.LastNameBusiness.StripCharacters(true)},

                { "bill_to_email", ValueOrDefault(donor.Email, "CustomerService@donations.example")},
                { "bill_to_phone", ValueOrDefault(donor.PhoneNumber, "(555) 010-0100")},
                { "bill_to_address_line1", ValueOrDefault(address.Street1, "100 Example Street")},
                { "bill_to_address_city", ValueOrDefault(address.City, "Springfield")},
                { "bill_to_address_state", ValueOrDefault(address.State, "IL")},
                { "bill_to_address_country", "US"},
                { "bill_to_address_postal_code", ValueOrDefault(cardInfo.BillingZipCode, "12345")},

                { "ignore_avs", "true"},

                { "merchant_defined_data5", deviceRepo.Guid },
            };

            unsigned = new DictionaryToString<string>
            {
                { "card_type", cardInfo.CardTypeCyberSource},
                { "card_number", cardInfo.CardNumber},
                { "card_expiry_date", cardInfo.ExpiryCybersource},
                { "card_cvn", cardInfo.Cvv2}
            };

            // If masking throws, the error is reported and the logged number stays empty, and
            // tokenization carries on.
            var maskedCardInfo = "";

            try
            {
                maskedCardInfo = SecureCardInfo.Mask(cardInfo.CardNumber, 4);
            }
            catch (Exception e)
            {
                instrument.ReportHandled(e);
            }

            unsignedMasked = new DictionaryToString<string> {
                { "card_type", cardInfo.CardTypeCyberSource},
                { "card_number", maskedCardInfo},
                { "card_expiry_date", cardInfo.ExpiryCybersource}
            };

            // Computed after all keys exist, so the list also names signed_field_names and
            // unsigned_field_names themselves.
            all["signed_field_names"] = String.Join(",", all.Keys);
            all["unsigned_field_names"] = String.Join(",",unsigned.Keys);

            return all;
        }

        string ValueOrDefault(string value, string @default)
        {
            return value.IsNullOrEmpty() ? @default : value;
        }

        string PatternToFind(string id)
        {
            // Builds a lookbehind regex that captures a value attribute up to the next quote; for
            // id="decision" value="ACCEPT" the match is ACCEPT. It requires id before value,
            // separated by exactly one space.
            return "(?<=\\bid=\"" + id + "\"" + " value=\")[^\"]*";
        }
    }
}

// Stand-in for the gateway's donation routes and the outside services a donation reaches: card tokenization (the
// signed form the app posts to the TokenizationUrl that signdatafields hands out, signed with the seed's Cybersource
// values; issuers refuse the seed's DeclinedCards) and the employer-matching lookup (the seed's MatchingCompanies).
//
// Store lists written here: Donations (see Store.cs; also PaymentCorellationId, ProfileToken, ImageCorellationId,
// ApprovalEmailAddress, ApprovalPhoneNumber, DoNotReceipt, TaxDeductibleAmount, IsRegistrationFee, SubmittedAt; a
// registration fee's CorellationId is the one the app sends on as RegistrationFeeCorellationId), PaymentTokens
// (Token, ReferenceNumber, CardType, CardLast4, IssuedAt) and CheckImages (CorellationId, Front, Back: files under
// check-images/ in the data folder).
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Backend
{
    public sealed class DonationRoutes : IRoutes
    {
        const string TokenizationPath = "/tokenization";

        public void Map(WebApplication app, ServerState state)
        {
            var cybersource = state.Seed["Cybersource"];

            app.MapPost("/api/donations/signdatafields", async (HttpContext context) =>
            {
                var fields = (await Wire.BodyAsync(context))["DataFields"] as JsonObject;
                if (fields == null || !fields.ContainsKey("signed_field_names"))
                    return Wire.Fail(context, "No data fields to sign.");
                fields["access_key"] = (string)cybersource["AccessKey"];
                fields["profile_id"] = (string)cybersource["ProfileId"];
                fields["reference_number"] = state.Store.NextId("ReferenceNumber", 7000000001);
                fields["transaction_uuid"] = Guid.NewGuid().ToString("N");
                fields["signed_date_time"] = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ssZ");
                state.Store.Save();
                return Wire.Ok(context, new JsonObject
                {
                    ["Signature"] = Sign((string)cybersource["SecretKey"], (string)fields["signed_field_names"], name => (string)fields[name]),
                    ["TokenizationUrl"] = state.BaseUrl + TokenizationPath,
                    ["ProfileId"] = (string)fields["profile_id"],
                    ["AccessKey"] = (string)fields["access_key"],
                    ["ReferenceNumber"] = (string)fields["reference_number"],
                    ["TransactionUuid"] = (string)fields["transaction_uuid"],
                    ["SignedDateTime"] = (string)fields["signed_date_time"],
                });
            });

            app.MapPost(TokenizationPath, async (HttpContext context) =>
            {
                var form = await context.Request.ReadFormAsync();
                if (Sign((string)cybersource["SecretKey"], form["signed_field_names"], name => form[name]) != form["signature"])
                    return Page("ERROR", "Access denied: the signature does not match the signed fields.");
                // Unlike a real processor, whose decision comes from the card's issuer, this stub
                // decides locally. A card that passes the Luhn, expiry and CVN checks is declined
                // only when its number is listed in the seed's DeclinedCards, and the page then
                // shows that entry's Message.
                var refused = CardRefusal(form["card_number"], form["card_expiry_date"], form["card_cvn"])
                    ?? (string)state.Seed["DeclinedCards"].AsArray().FirstOrDefault(c => (string)c["Number"] == form["card_number"])?["Message"];
                if (refused != null)
                    return Page("DECLINE", refused);
                // The token is made up here rather than issued for the card: it is 16 random
                // digits, tied to the card only through its stored last four digits and card type.
                var token = new JsonObject
                {
                    ["Token"] = string.Concat(Enumerable.Range(0, 16).Select(_ => RandomNumberGenerator.GetInt32(10))),
                    ["ReferenceNumber"] = (string)form["reference_number"],
                    ["CardType"] = (string)form["card_type"],
                    ["CardLast4"] = ((string)form["card_number"])[^4..],
                    ["IssuedAt"] = DateTime.UtcNow,
                };
                state.Store.List("PaymentTokens").Add(token);
                state.Store.Save();
                // The address check: a well-formed ZIP (or ZIP+4) counts as matching, anything else does not.
                var avs = Regex.IsMatch(form["bill_to_address_postal_code"].ToString(), @"^\d{5}(-\d{4})?$") ? "Y" : "N";
                return Page("ACCEPT", "Request was processed successfully.", avs, (string)token["Token"]);
            });

            app.MapPost("/api/donations/submitimage", async (HttpContext context) =>
            {
                var body = await Wire.BodyAsync(context);
                byte[] front, back;
                try
                {
                    front = Convert.FromBase64String((string)body["Front"] ?? "");
                    back = Convert.FromBase64String((string)body["Back"] ?? "");
                }
                catch (FormatException)
                {
                    return Wire.Fail(context, "The check images could not be read.");
                }
                if (front.Length == 0 || back.Length == 0)
                    return Wire.Fail(context, "Both sides of the check are needed.");
                var id = Guid.NewGuid().ToString();
                var folder = Path.Combine(state.DataFolder, "check-images");
                Directory.CreateDirectory(folder);
                File.WriteAllBytes(Path.Combine(folder, id + "-front"), front);
                File.WriteAllBytes(Path.Combine(folder, id + "-back"), back);
                state.Store.List("CheckImages").Add(new JsonObject
                {
                    ["CorellationId"] = id, ["Front"] = id + "-front", ["Back"] = id + "-back", ["SubmittedAt"] = DateTime.UtcNow,
                });
                state.Store.Save();
                // Nothing is read from the pictures: the amount and the bank numbers come back empty.
                return Wire.Ok(context, new JsonObject
                {
                    ["CorellationId"] = id, ["AmountRead"] = 0, ["MICR"] = "", ["RoutingNumber"] = "", ["AccountNumber"] = "", ["CheckNumber"] = "",
                });
            });

            app.MapPost("/api/donations/submit", async (HttpContext context) =>
            {
                var body = await Wire.BodyAsync(context);
                var donationSent = body["Donation"] as JsonObject ?? new JsonObject();
                var payment = body["Payment"] as JsonObject ?? new JsonObject();
                var donor = body["Donor"] as JsonObject ?? new JsonObject();
                var eventContext = body["Context"] as JsonObject ?? new JsonObject();
                var paymentType = (string)payment["PaymentType"];
                var amount = (decimal?)donationSent["GiftAmount"] ?? 0m;
                var donations = state.Store.List("Donations").OfType<JsonObject>().ToList();

                // A pay request sent again (the success screen's resend) goes to the donor it was sent for, not into a new donation.
                if (paymentType is "PayPal" or "AndroidPay" or "ApplePay" &&
                    donations.FirstOrDefault(d => (string)d["PaymentCorellationId"] == (string)payment["CorellationId"]) is JsonObject requested)
                {
                    requested["ApprovalEmailAddress"] = (string)payment["ApprovalEmailAddress"];
                    requested["ApprovalPhoneNumber"] = (string)payment["ApprovalPhoneNumber"];
                    state.Store.Save();
                    return Wire.Ok(context, new { CorellationId = (string)requested["CorellationId"] });
                }
                // No charge is made against the card in this stub. A CreditCard donation is
                // refused only when its ProfileToken was never handed out by the tokenization
                // route.
                if (paymentType == "CreditCard" && state.Store.Find("PaymentTokens", t => (string)t["Token"] == (string)payment["ProfileToken"]) == null)
                    return Wire.Fail(context, "The card was refused.", new { DeclineReasonCode = "203" });
                if (body["ConfirmDuplicate"]?.GetValue<bool>() != true && donations.Any(d =>
                        (string)d["ConstituentId"] == (string)eventContext["constituentId"] && (decimal)d["Amount"] == amount &&
                        (string)d["GiftDate"] == (string)donationSent["GiftDate"] && SameDonor(d["Donor"], donor)))
                    return Wire.Fail(context, "A recent gift with the same amount is detected for this donor.", new { PossibleDuplicate = true });

                var donation = new JsonObject
                {
                    ["DonationId"] = state.Store.NextId("Donation", 5000001),
                    ["CorellationId"] = Guid.NewGuid().ToString(),
                    ["PaymentCorellationId"] = (string)payment["CorellationId"],
                    ["EventId"] = (string)eventContext["eventId"],
                    ["TeamId"] = (string)eventContext["teamId"] is { Length: > 0 } and not "-1" ? (string)eventContext["teamId"] : null,
                    ["ConstituentId"] = (string)eventContext["constituentId"],
                    ["Amount"] = amount,
                    ["TaxDeductibleAmount"] = donationSent["TaxDeductibleAmount"]?.DeepClone(),
                    ["GiftDate"] = (string)donationSent["GiftDate"],
                    ["Anonymous"] = donationSent["Anonymous"]?.DeepClone(),
                    ["TeamGift"] = donationSent["TeamGift"]?.DeepClone(),
                    ["EventGift"] = donationSent["EventGift"]?.DeepClone(),
                    ["DoNotReceipt"] = donationSent["DoNotReceipt"]?.DeepClone(),
                    ["ReceiptType"] = (string)donationSent["ReceiptType"],
                    ["PaymentType"] = paymentType,
                    ["ProfileToken"] = (string)payment["ProfileToken"],
                    ["ImageCorellationId"] = (string)body["ImageCorellationId"],
                    ["ApprovalEmailAddress"] = (string)payment["ApprovalEmailAddress"],
                    ["ApprovalPhoneNumber"] = (string)payment["ApprovalPhoneNumber"],
                    ["Donor"] = donor.DeepClone(),
                    ["EmployerMatchingCompanyId"] = body["EmployerMatchingCompanyId"]?.DeepClone(),
                    ["IsRegistrationFee"] = body["IsRegistrationFee"]?.DeepClone(),
                    ["SubmittedAt"] = DateTime.UtcNow,
                };
                state.Store.List("Donations").Add(donation);
                if (body["IsRegistrationFee"]?.GetValue<bool>() == true &&
                    state.Store.Find("Registrations", r => (string)r["EventId"] == (string)donation["EventId"] &&
                                                           (string)r["ConstituentId"] == (string)donation["ConstituentId"]) is JsonObject registration)
                    registration["FeePaid"] = true;
                state.Store.Save();
                return Wire.Ok(context, new { CorellationId = (string)donation["CorellationId"], DonationId = (string)donation["DonationId"] });
            });

            app.MapGet("/api/360matchpro/v1/search_by_company_prefix", (HttpContext context) =>
            {
                var prefix = Wire.Query(context, "company_name_prefix") ?? "";
                return Wire.Json(new JsonArray(state.Seed["MatchingCompanies"].AsArray()
                    .Where(c => ((string)c["company_name"]).StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
                    .Select(c => c.DeepClone()).ToArray()));
            });
        }

        /// <summary>base64(HMAC-SHA256(secret, "name=value,...")) over the fields listed in signed_field_names, in their order.</summary>
        static string Sign(string secret, string signedFieldNames, Func<string, string> value) =>
            Convert.ToBase64String(HMACSHA256.HashData(Encoding.UTF8.GetBytes(secret), Encoding.UTF8.GetBytes(
                string.Join(",", (signedFieldNames ?? "").Split(',').Select(name => name + "=" + value(name))))));

        /// <summary>Why the card is refused (number fails the Luhn check, expiry MM-YYYY past, CVN not 3 or 4 digits), or null.</summary>
        static string CardRefusal(string number, string expiry, string cvn)
        {
            number ??= "";
            var sum = 0;
            for (int i = 0; i < number.Length; i++)
            {
                var digit = (number[number.Length - 1 - i] - '0') * (i % 2 == 1 ? 2 : 1);
                sum += digit > 9 ? digit - 9 : digit;
            }
            if (number.Length < 12 || !number.All(char.IsDigit) || sum % 10 != 0)
                return "Invalid account number.";
            var month = Regex.Match(expiry ?? "", @"^(\d{2})-(\d{4})$");
            if (!month.Success || int.Parse(month.Groups[1].Value) is < 1 or > 12 ||
                new DateTime(int.Parse(month.Groups[2].Value), int.Parse(month.Groups[1].Value), 1).AddMonths(1) <= DateTime.Today)
                return "Expired card.";
            if (!Regex.IsMatch(cvn ?? "", @"^\d{3,4}$"))
                return "Invalid card verification number.";
            return null;
        }

        static bool SameDonor(JsonNode stored, JsonObject sent) =>
            new[] { "FirstName", "LastNameBusiness", "Email" }.All(f =>
                string.Equals((string)stored?[f] ?? "", (string)sent[f] ?? "", StringComparison.OrdinalIgnoreCase));

        /// <summary>The processor's answer page: the fields the app reads, as hidden inputs.</summary>
        static IResult Page(string decision, string message, string avs = null, string token = null)
        {
            var inputs = new[] { ("decision", decision), ("message", message), ("auth_avs_code", avs), ("payment_token", token) }
                .Where(f => f.Item2 != null)
                .Select(f => $"<input type=\"hidden\" id=\"{f.Item1}\" value=\"{WebUtility.HtmlEncode(f.Item2)}\" />");
            return Results.Content("<html><body><form>\n" + string.Join("\n", inputs) + "\n</form></body></html>", "text/html");
        }
    }
}

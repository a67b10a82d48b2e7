// Stand-in for the gateway's donation history routes: the signed-in person's own donations in the selected event,
// or with teamGift those of their team, since a date (GET /api/donations/gethistory), and a receipt sent again to an
// email for a known donation (POST /api/donations/resendreceipt/{corellationId}), recorded on the donation.
using System;
using System.Globalization;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Backend
{
    public sealed class HistoryRoutes : IRoutes
    {
        public void Map(WebApplication app, ServerState state)
        {
            app.MapGet("/api/donations/gethistory", (HttpContext context) =>
            {
                var session = Sessions.Of(state, context);
                var eventId = (string)session["EventId"];
                if (!DateTime.TryParseExact(Wire.Query(context, "startFrom"), "MM/dd/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out var since))
                    since = DateTime.MinValue;
                var donations = Wire.Query(context, "teamGift") == "True"
                    ? Progress.TeamDonations(state, (string)session["TeamId"]).Where(d => (string)d["EventId"] == eventId)
                    : Progress.PersonalDonations(state, eventId, (string)session["ConstituentId"]);
                var results = donations
                    .Where(d => DateTime.Parse((string)d["GiftDate"], CultureInfo.InvariantCulture) >= since)
                    .Select(d => (JsonNode)new JsonObject
                    {
                        ["DonationId"] = (string)d["DonationId"],
                        ["DonorName"] = $"{(string)d["Donor"]?["FirstName"]} {(string)d["Donor"]?["LastNameBusiness"]}".Trim(),
                        ["DonorEmail"] = (string)d["Donor"]?["Email"],
                        ["GiftDate"] = (string)d["GiftDate"],
                        ["GiftAmount"] = Progress.Number(d["Amount"]),
                        ["PaymentType"] = d["PaymentType"]?.DeepClone(),
                        ["CorellationId"] = (string)d["CorellationId"],
                        ["Anonymous"] = d["Anonymous"]?.DeepClone(),
                        ["Context"] = new JsonObject
                        {
                            ["constituentId"] = (string)d["ConstituentId"],
                            ["teamId"] = (string)d["TeamId"],
                            ["eventId"] = (string)d["EventId"],
                        },
                    }).ToArray();
                return Wire.Ok(context, new JsonObject { ["Results"] = new JsonArray(results) });
            });

            app.MapPost("/api/donations/resendreceipt/{corellationId}", (HttpContext context, string corellationId) =>
            {
                var donation = state.Store.Find("Donations", d => (string)d["CorellationId"] == corellationId);
                if (donation == null)
                    return Wire.Fail(context, "There is no donation with this reference.");
                var resends = donation["ReceiptResends"] as JsonArray ?? (JsonArray)(donation["ReceiptResends"] = new JsonArray());
                resends.Add(new JsonObject { ["Email"] = Wire.Query(context, "email"), ["SentAt"] = DateTime.UtcNow.ToString("o") });
                state.Store.Save();
                return Wire.Ok(context);
            });
        }
    }
}

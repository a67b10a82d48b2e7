// Stand-in for the gateway's event registration routes: finding events (by ZIP, with distances from the seed's
// places, by city/state, by participant or team name), a returning person's past events and their future
// equivalent, registration parameters, discount codes, companies, teams, the fee and the registration itself,
// answered from the seed's events catalog and from what earlier calls stored (Registrations, Teams, Donations).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Backend
{
    public sealed class RegistrationRoutes : IRoutes
    {
        /// <summary>How far from a searched ZIP an event still counts as nearby.</summary>
        const double NearbyMiles = 50;

        /// <summary>The app's EventType names by number, as getpastregistered sends the category.</summary>
        static readonly string[] EventTypeNames = { "NotSet", "RelayForLife", "MakingStrides" };

        /// <summary>The Event fields the app reads (Models/Event).</summary>
        static readonly string[] EventWireFields =
            { "eventId", "eventName", "eventType", "eventTypeCategory", "eventDate", "eventLocation", "eventAddress", "acceptsDonations", "fundraisingPlatform" };

        public void Map(WebApplication app, ServerState state)
        {
            app.MapGet("/api/event/find", (HttpContext context) =>
            {
                int.TryParse(Wire.Query(context, "eventType"), out var type);
                var text = (Wire.Query(context, "textSearch") ?? "").Trim();
                var events = Events(state).Where(e => (int)e["eventTypeCategory"] == type && (bool)e["Open"]).ToList();
                var results = new JsonArray();
                var origin = PlacesRoutes.Places(state).FirstOrDefault(p => (string)p["Zip"] == text);
                if (origin != null)
                {
                    // A ZIP the seed can place: the events near it, nearest first, with their distance in miles.
                    foreach (var (e, miles) in events
                                 .Select(e => (e, place: PlacesRoutes.Places(state).FirstOrDefault(p => (string)p["Zip"] == (string)e["eventAddress"]?["zip"])))
                                 .Where(x => x.place != null)
                                 .Select(x => (x.e, miles: Math.Round(PlacesRoutes.Miles(origin, x.place), 1)))
                                 .Where(x => x.miles <= NearbyMiles)
                                 .OrderBy(x => x.miles))
                    {
                        var wire = EventWire(e);
                        wire["Distance"] = miles;
                        results.Add(wire);
                    }
                }
                else if (text.Length > 0)
                {
                    foreach (var e in events.Where(e => IsAt(e, text) || HasTeamOrParticipant(state, e, text)))
                        results.Add(EventWire(e));
                }
                return Wire.Ok(context, new JsonObject { ["Results"] = results });
            });

            app.MapGet("/api/event/isregistered", (HttpContext context) =>
                Wire.Ok(context, new { RegistrationExists = state.FindRegistration(Wire.Query(context, "eventId"), Wire.Query(context, "consId")) != null }));

            app.MapGet("/api/event/getpastregistered", (HttpContext context) =>
            {
                var constituentId = Wire.Query(context, "constituentId");
                var category = Array.IndexOf(EventTypeNames, Wire.Query(context, "eventTypeCategory"));
                var email = (string)state.FindConstituent(constituentId)?["Email"];
                // Registrations this server took, and those from before it (the seed's, by the person's email).
                var past = state.Store.List("Registrations").OfType<JsonObject>().Where(r => (string)r["ConstituentId"] == constituentId)
                    .Select(r => (eventId: (string)r["EventId"], role: (int)r["ParticipationRole"], team: (string)state.FindTeam((string)r["TeamId"])?["TeamName"]))
                    .Concat(state.Seed["PastRegistrations"]?.AsArray().OfType<JsonObject>()
                                .Where(r => email != null && string.Equals((string)r["Email"], email, StringComparison.OrdinalIgnoreCase))
                                .Select(r => (eventId: (string)r["EventId"], role: (int)r["ParticipationRole"], team: (string)r["TeamName"]))
                            ?? Enumerable.Empty<(string, int, string)>());
                var events = new JsonArray();
                foreach (var (eventId, role, team) in past)
                {
                    var e = state.FindEvent(eventId);
                    if (e == null || (int)e["eventTypeCategory"] != category || Date(e) >= DateTime.Now)
                        continue;
                    var wire = EventWire(e);
                    wire["ParticipationType"] = role;
                    wire["FutureEventEquivalentId"] = (string)e["FutureEventId"];
                    wire["TeamName"] = team;
                    events.Add(wire);
                }
                return Wire.Ok(context, new JsonObject { ["Events"] = events });
            });

            app.MapGet("/api/event/summary", (HttpContext context) =>
                state.FindEvent(Wire.Query(context, "eventId")) is JsonObject e
                    ? Wire.Ok(context, new JsonObject { ["Summary"] = EventWire(e) })
                    : Wire.Fail(context, "There is no such event."));

            app.MapGet("/api/event/getregistrationparams", (HttpContext context) =>
                state.FindEvent(Wire.Query(context, "eventId")) is JsonObject e
                    ? Wire.Ok(context, e["RegistrationParams"].AsObject())
                    : Wire.Fail(context, "There is no such event."));

            app.MapGet("/api/event/discount", (HttpContext context) =>
            {
                var code = state.FindEvent(Wire.Query(context, "eventId"))?["DiscountCodes"]?.AsArray().OfType<JsonObject>()
                    .FirstOrDefault(c => string.Equals((string)c["Code"], Wire.Query(context, "discountCode")?.Trim(), StringComparison.OrdinalIgnoreCase));
                return code == null
                    ? Wire.Fail(context, "This discount code is not valid for this event.")
                    : Wire.Ok(context, new { Discount = (decimal)code["Discount"] });
            });

            app.MapGet("/api/event/getcompanylist", (HttpContext context) =>
            {
                var companies = state.FindEvent(Wire.Query(context, "eventId"))?["Companies"]?.AsArray() ?? new JsonArray();
                return Wire.Ok(context, new JsonObject { ["Companies"] = companies.DeepClone(), ["TotalResultsAvailable"] = companies.Count });
            });

            app.MapGet("/api/event/doesteamexist", (HttpContext context) =>
                Wire.Ok(context, new { TeamExists = TeamNamed(state, Wire.Query(context, "eventId"), Wire.Query(context, "teamName")) != null }));

            app.MapGet("/api/event/findteams", (HttpContext context) =>
            {
                var eventId = Wire.Query(context, "eventId");
                var e = state.FindEvent(eventId);
                var text = (Wire.Query(context, "searchText") ?? "").Trim();
                var teams = state.Store.List("Teams").OfType<JsonObject>().Where(t => (string)t["EventId"] == eventId)
                    .Select(t => TeamWire(state, e, t, Wire.Query(context, "fetchPhotos") == "True"))
                    .Where(t => Contains((string)t["TeamName"], text) || Contains((string)t["CompanyName"], text))
                    .ToList();
                Func<JsonObject, object> key = Wire.Query(context, "sort") switch
                {
                    "Name" => t => ((string)t["TeamName"]).ToUpperInvariant(),
                    "TotalRaised" => t => (decimal)t["TotalRaised"],
                    _ => t => 0, // None and Date: in the order the teams were formed
                };
                var sorted = Wire.Query(context, "ascending") == "False" ? teams.OrderByDescending(key).ToList() : teams.OrderBy(key).ToList();
                int.TryParse(Wire.Query(context, "currentPage"), out var page);
                int.TryParse(Wire.Query(context, "resultsPerPage"), out var perPage);
                var shown = perPage > 0 ? sorted.Skip(page * perPage).Take(perPage) : sorted;
                return Wire.Ok(context, new JsonObject { ["Teams"] = new JsonArray(shown.ToArray<JsonNode>()), ["TotalResultsAvailable"] = teams.Count });
            });

            app.MapGet("/api/event/isfeepaid", (HttpContext context) =>
            {
                var eventId = Wire.Query(context, "eventId");
                var constituentId = Wire.Query(context, "constituentId");
                var paid = (bool?)state.FindRegistration(eventId, constituentId)?["FeePaid"] == true ||
                           state.Store.Find("Donations", d => (string)d["EventId"] == eventId && (string)d["ConstituentId"] == constituentId &&
                                                              (bool?)d["IsRegistrationFee"] == true) != null;
                return Wire.Ok(context, new { IsFeePaid = paid });
            });

            app.MapPost("/api/event/register", async (HttpContext context) =>
            {
                var details = (await Wire.BodyAsync(context))["Details"] as JsonObject;
                var eventId = (string)details?["EventId"];
                var constituentId = (string)details?["ConsId"];
                var e = state.FindEvent(eventId);
                if (e == null || !(bool)e["Open"])
                    return Wire.Fail(context, "This event is not open for registration.");
                if (state.FindConstituent(constituentId) == null)
                    return Wire.Fail(context, "There is no such participant.");
                if (state.FindRegistration(eventId, constituentId) != null)
                    return Wire.Fail(context, $"You are already registered for {(string)e["eventName"]}.");

                var role = (int)details["ParticipationRole"];
                var teamName = ((string)details["TeamName"])?.Trim();
                JsonObject team = null;
                switch (role)
                {
                    case 2: // captain: the new team
                        if (string.IsNullOrEmpty(teamName))
                            return Wire.Fail(context, "A team captain needs a team name.");
                        if (TeamNamed(state, eventId, teamName) != null)
                            return Wire.Fail(context, $"A team named {teamName} already exists for this event.");
                        team = new JsonObject
                        {
                            ["TeamId"] = state.Store.NextId("Team", 3001),
                            ["EventId"] = eventId,
                            ["TeamName"] = teamName,
                            ["CaptainConsId"] = constituentId,
                            ["CompanyId"] = (string)details["CompanyId"],
                            ["TeamGoal"] = e["MinTeamGoal"]?.DeepClone(),
                        };
                        state.Store.List("Teams").Add(team);
                        break;
                    case 1: // member: the chosen team, or for a returning member last year's team by name
                        team = string.IsNullOrEmpty((string)details["TeamId"]) ? TeamNamed(state, eventId, teamName) : state.FindTeam((string)details["TeamId"]);
                        if (team == null || (string)team["EventId"] != eventId)
                            return Wire.Fail(context, $"The team {teamName} is not part of this event.");
                        break;
                }

                var feeDonation = (string)details["RegistrationFeeCorellationId"];
                state.Store.List("Registrations").Add(new JsonObject
                {
                    ["EventId"] = eventId,
                    ["ConstituentId"] = constituentId,
                    ["TeamId"] = (string)team?["TeamId"],
                    ["ParticipationRole"] = role,
                    ["FeePaid"] = (decimal)details["Fee"] - (decimal)details["InitialDiscount"] <= 0 ||
                                  (!string.IsNullOrEmpty(feeDonation) && state.Store.Find("Donations", d => (string)d["CorellationId"] == feeDonation) != null),
                    ["PersonalGoal"] = e["MinPersonalGoal"]?.DeepClone(),
                    ["Details"] = details.DeepClone(),
                    ["RegisteredAt"] = DateTime.UtcNow.ToString("o"),
                });
                state.Store.Save();
                return Wire.Ok(context, new { ConsId = constituentId, EventId = eventId, TeamId = (string)team?["TeamId"] });
            });
        }

        static IEnumerable<JsonObject> Events(ServerState state) => state.Seed["Events"].AsArray().OfType<JsonObject>();

        /// <summary>A seed event as the app reads an Event.</summary>
        public static JsonObject EventWire(JsonObject seedEvent)
        {
            var wire = new JsonObject();
            foreach (var field in EventWireFields)
                wire[field] = seedEvent[field]?.DeepClone();
            return wire;
        }

        static DateTime Date(JsonObject seedEvent) => DateTime.Parse((string)seedEvent["eventDate"], CultureInfo.InvariantCulture);

        static JsonObject TeamNamed(ServerState state, string eventId, string teamName) =>
            state.Store.Find("Teams", t => (string)t["EventId"] == eventId &&
                                           string.Equals((string)t["TeamName"], teamName?.Trim(), StringComparison.OrdinalIgnoreCase));

        /// <summary>A team as the app reads a team record, its total from the donations made to it.</summary>
        static JsonObject TeamWire(ServerState state, JsonObject e, JsonObject team, bool photos)
        {
            var captain = state.FindConstituent((string)team["CaptainConsId"]);
            var wire = new JsonObject
            {
                ["TeamId"] = (string)team["TeamId"],
                ["TeamName"] = (string)team["TeamName"],
                ["CompanyName"] = (string)e?["Companies"]?.AsArray().FirstOrDefault(c => (string)c["CompanyId"] == (string)team["CompanyId"])?["CompanyName"],
                ["TeamCaptainName"] = $"{(string)captain?["FirstName"]} {(string)captain?["LastName"]}".Trim(),
                ["TeamCaptainConsId"] = (string)team["CaptainConsId"],
                ["TeamGoal"] = team["TeamGoal"]?.DeepClone(),
                ["TotalRaised"] = Progress.TeamRaised(state, (string)team["TeamId"]),
                ["EventId"] = (string)team["EventId"],
                ["EventName"] = (string)e?["eventName"],
            };
            if (photos)
                wire["Photos"] = PageRoutes.PhotosAnswer(state, team, PageRoutes.TeamPhotoSlots, (string)team["EventId"], (string)team["TeamId"], null)["Photos"].DeepClone();
            return wire;
        }

        /// <summary>The text names the event's city ("Atlanta", "Atlanta, GA", "Atlanta GA") or its ZIP.</summary>
        static bool IsAt(JsonObject e, string text)
        {
            var address = e["eventAddress"];
            string city = (string)address?["city"], st = (string)address?["state"];
            bool Same(string a, string b) => string.Equals(a?.Trim(), b, StringComparison.OrdinalIgnoreCase);
            var parts = text.Split(',');
            var lastSpace = text.LastIndexOf(' ');
            return Same(text, (string)address?["zip"]) || Same(text, city) ||
                   (parts.Length == 2 && Same(parts[0], city) && Same(parts[1], st)) ||
                   (lastSpace > 0 && Same(text.Substring(0, lastSpace), city) && Same(text.Substring(lastSpace + 1), st));
        }

        /// <summary>One of the event's teams, or one of its registered people, goes by a name holding the text.</summary>
        static bool HasTeamOrParticipant(ServerState state, JsonObject e, string text) =>
            state.Store.List("Teams").OfType<JsonObject>().Any(t => (string)t["EventId"] == (string)e["eventId"] && Contains((string)t["TeamName"], text)) ||
            state.Store.List("Registrations").OfType<JsonObject>().Where(r => (string)r["EventId"] == (string)e["eventId"])
                .Select(r => state.FindConstituent((string)r["ConstituentId"]))
                .Any(c => c != null && Contains($"{(string)c["FirstName"]} {(string)c["LastName"]}", text));

        static bool Contains(string name, string text) => name != null && name.Contains(text, StringComparison.OrdinalIgnoreCase);
    }
}

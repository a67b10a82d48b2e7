// Stand-in for the gateway's sign-in and account routes: tying the token's session to the constituent of a sign-in
// UID (notifyfundraiserlogin), logout, the constituent summary, the password-reset email, and the events of the
// signed-in person (getregistered, getcurrentcontext, select).
using System;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Backend
{
    public sealed class AccountRoutes : IRoutes
    {
        public void Map(WebApplication app, ServerState state)
        {
            app.MapPost("/api/auth/notifyfundraiserlogin", async (HttpContext context) =>
            {
                var body = await Wire.BodyAsync(context);
                var constituent = state.ConstituentForUid((string)body["UUID"]);
                if (constituent == null)
                    return Wire.Fail(context, "No account was found for this sign-in.");
                var session = Sessions.Of(state, context);
                session["ConstituentId"] = (string)constituent["ConstituentId"];
                session["DeviceId"] = (string)body["DeviceId"];
                state.Store.Save();
                return Wire.Ok(context, SummaryOf(constituent));
            });

            app.MapPost("/api/auth/logout", (HttpContext context) =>
            {
                var ended = Sessions.Of(state, context);
                // Every session of the device ends, as a later token of the device takes up what its sessions held.
                foreach (var session in state.Store.List("Sessions").OfType<JsonObject>().Where(s => s == ended || (string)s["DeviceId"] != null && (string)s["DeviceId"] == (string)ended?["DeviceId"]).ToList())
                    state.Store.List("Sessions").Remove(session);
                state.Store.Save();
                return Wire.Ok(context);
            });

            app.MapGet("/api/auth/GetConstituentSummary", (HttpContext context) =>
            {
                var constituent = state.FindConstituent((string)Sessions.Of(state, context)["ConstituentId"]);
                return constituent == null ? Wire.Fail(context, "Nobody is signed in.") : Wire.Ok(context, SummaryOf(constituent));
            });

            app.MapGet("/api/auth/SendPasswordResetEmail", (HttpContext context) =>
            {
                var email = Wire.Query(context, "emailAddress");
                if (!HasSignInAccount(state, email))
                    return Wire.Fail(context, "No account was found for " + email + ".");
                // No email is sent in this stub: the request is only kept in PasswordResets, with
                // the time of the request in UTC.
                state.Store.List("PasswordResets").Add(new JsonObject { ["Email"] = email, ["RequestedAt"] = DateTime.UtcNow.ToString("s") });
                state.Store.Save();
                return Wire.Ok(context);
            });

            app.MapGet("/api/event/getregistered", (HttpContext context) =>
            {
                var constituentId = (string)Sessions.Of(state, context)["ConstituentId"];
                var events = new JsonArray();
                foreach (var registration in state.Store.List("Registrations").OfType<JsonObject>().Where(r => (string)r["ConstituentId"] == constituentId))
                {
                    var seed = state.FindEvent((string)registration["EventId"]);
                    if (seed != null)
                        events.Add(EventOf(state, seed, (string)registration["TeamId"]));
                }
                return Wire.Ok(context, new JsonObject { ["results"] = events });
            });

            app.MapGet("/api/event/getcurrentcontext", (HttpContext context) =>
                Wire.Ok(context, new JsonObject { ["context"] = ContextOf(state, Sessions.Of(state, context)) }));

            app.MapPost("/api/event/select", (HttpContext context) =>
            {
                var session = Sessions.Of(state, context);
                var seed = state.FindEvent(Wire.Query(context, "eventId"));
                if (seed == null)
                    return Wire.Fail(context, "No such event.");
                // A closed event is the one failure the app reads by its status.
                if (!(bool)seed["Open"])
                    return Results.Text("This event is not open", statusCode: StatusCodes.Status403Forbidden);
                var teamId = Wire.Query(context, "teamId");
                var team = state.FindTeam(teamId);
                session["EventId"] = (string)seed["eventId"];
                session["TeamId"] = team == null ? null : teamId;
                state.Store.Save();
                return Wire.Ok(context, new JsonObject
                {
                    ["Context"] = ContextOf(state, session),
                    ["Team"] = team == null ? null : new JsonObject { ["TeamId"] = teamId, ["TeamName"] = (string)team["TeamName"] },
                });
            });
        }

        static JsonObject SummaryOf(JsonObject constituent) => new JsonObject
        {
            ["ConstituentId"] = (string)constituent["ConstituentId"],
            ["Summary"] = new JsonObject
            {
                ["FirstName"] = (string)constituent["FirstName"],
                ["LastName"] = (string)constituent["LastName"],
                ["Email"] = (string)constituent["Email"],
                ["Phone"] = (string)constituent["Phone"],
                ["Address"] = constituent["Address"]?.DeepClone(),
            },
        };

        static JsonObject ContextOf(ServerState state, JsonObject session)
        {
            var team = state.FindTeam((string)session["TeamId"]);
            return new JsonObject
            {
                ["constituentId"] = (string)session["ConstituentId"],
                ["eventId"] = (string)session["EventId"],
                ["teamId"] = (string)session["TeamId"],
                ["teamCaptain"] = team != null && (string)team["CaptainConsId"] == (string)session["ConstituentId"],
            };
        }

        /// <summary>A seed event as the app reads an Event: its wire fields, the person's team ("-1" when none) and its name.</summary>
        static JsonObject EventOf(ServerState state, JsonObject seed, string teamId)
        {
            var answer = new JsonObject();
            foreach (var field in new[] { "eventId", "eventName", "eventType", "eventTypeCategory", "eventDate", "eventLocation", "eventAddress", "acceptsDonations", "fundraisingPlatform" })
                answer[field] = seed[field]?.DeepClone();
            answer["requesterTeamId"] = string.IsNullOrEmpty(teamId) ? "-1" : teamId;
            answer["teamName"] = (string)state.FindTeam(teamId)?["TeamName"];
            return answer;
        }

        /// <summary>Whether the sign-in service (its stand-in's accounts file) has an account with this email.</summary>
        static bool HasSignInAccount(ServerState state, string email)
        {
            var path = Path.Combine(state.DataFolder, SignInAccounts.FileName);
            if (string.IsNullOrWhiteSpace(email) || !File.Exists(path))
                return false;
            var accounts = JsonNode.Parse(File.ReadAllText(path))?["Accounts"] as JsonArray;
            return accounts?.OfType<JsonObject>().Any(a => string.Equals((string)a["Email"], email.Trim(), StringComparison.OrdinalIgnoreCase)) == true;
        }
    }
}

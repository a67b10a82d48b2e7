// Stand-in for the gateway's progress routes: personal, team and event goals with what was raised, the team's
// members, personal and team rank within the event, goal updates and the event's details. Every figure comes from
// the store's Registrations, Teams and Donations and the seed's events (EventGoal, MinPersonalGoal, MinTeamGoal,
// Details). A donation counts for the person credited unless it is a team or event gift, for its team unless it is
// an event gift, and always for its event; a registration fee paid is no donation.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Backend
{
    public sealed class ProgressRoutes : IRoutes
    {
        /// <summary>The event's wire fields the app reads as an Event.</summary>
        static readonly string[] EventFields =
            { "eventId", "eventName", "eventType", "eventTypeCategory", "eventDate", "eventLocation", "eventAddress", "acceptsDonations", "fundraisingPlatform" };

        public void Map(WebApplication app, ServerState state)
        {
            app.MapGet("/api/event/getcurrentpersonalprogress", (HttpContext context) =>
            {
                var session = Sessions.Of(state, context);
                var registration = state.FindRegistration((string)session["EventId"], (string)session["ConstituentId"]);
                if (registration == null)
                    return Wire.Fail(context, "You are not registered for this event.");
                return Wire.Ok(context, new
                {
                    Result = new
                    {
                        personalGoal = Progress.Number(registration["PersonalGoal"]),
                        totalRaised = Progress.Personal(state, (string)registration["EventId"], (string)registration["ConstituentId"]),
                        MinGoal = Progress.Number(state.FindEvent((string)registration["EventId"])?["MinPersonalGoal"]),
                    }
                });
            });

            app.MapGet("/api/event/getteamprogress", (HttpContext context) =>
            {
                var team = state.FindTeam(Wire.Query(context, "TeamId"));
                if (team == null)
                    return Wire.Fail(context, "There is no such team.");
                return Wire.Ok(context, new
                {
                    Result = new
                    {
                        teamGoal = Progress.Number(team["TeamGoal"]),
                        totalRaised = Progress.TeamRaised(state, (string)team["TeamId"]),
                        MinGoal = Progress.Number(state.FindEvent((string)team["EventId"])?["MinTeamGoal"]),
                    }
                });
            });

            app.MapGet("/api/event/geteventprogress", (HttpContext context) =>
            {
                var eventId = Wire.Query(context, "EventId");
                var seedEvent = state.FindEvent(eventId);
                if (seedEvent == null)
                    return Wire.Fail(context, "There is no such event.");
                return Wire.Ok(context, new
                {
                    Result = new { eventGoal = Progress.Number(seedEvent["EventGoal"]), totalRaised = Progress.EventRaised(state, eventId), MinGoal = 0m }
                });
            });

            app.MapGet("/api/event/getcurrentteamprogress", (HttpContext context) =>
            {
                var session = Sessions.Of(state, context);
                var team = state.FindTeam((string)session["TeamId"]);
                if (team == null)
                    return Wire.Fail(context, "You are not on a team.");
                var eventId = (string)team["EventId"];
                var captain = (string)team["CaptainConsId"];
                var members = Wire.Query(context, "IncludeMemberResults") == "False"
                    ? new JsonArray()
                    : new JsonArray(state.Store.List("Registrations").OfType<JsonObject>()
                        .Where(r => (string)r["TeamId"] == (string)team["TeamId"])
                        .Select(r => (JsonNode)new JsonObject
                        {
                            ["ConstituentId"] = (string)r["ConstituentId"],
                            ["MemberName"] = Progress.Name(state.FindConstituent((string)r["ConstituentId"])),
                            ["TotalRaised"] = Progress.Personal(state, eventId, (string)r["ConstituentId"]),
                            ["PersonalGoal"] = Progress.Number(r["PersonalGoal"]),
                            ["MinGoal"] = Progress.Number(state.FindEvent(eventId)?["MinPersonalGoal"]),
                            ["Rank"] = Progress.PersonalRank(state, eventId, (string)r["ConstituentId"]),
                            ["IsTeamCaptain"] = (string)r["ConstituentId"] == captain,
                            ["EventId"] = eventId,
                            ["TeamId"] = (string)team["TeamId"],
                        }).ToArray());
                return Wire.Ok(context, new JsonObject
                {
                    ["Result"] = new JsonObject
                    {
                        ["EventId"] = eventId,
                        ["EventName"] = (string)state.FindEvent(eventId)?["eventName"],
                        ["TeamId"] = (string)team["TeamId"],
                        ["TeamName"] = (string)team["TeamName"],
                        ["TeamGoal"] = Progress.Number(team["TeamGoal"]),
                        ["CaptainConsId"] = captain,
                        ["TotalRaised"] = Progress.TeamRaised(state, (string)team["TeamId"]),
                        ["Rank"] = Progress.TeamRank(state, (string)team["TeamId"]),
                    },
                    ["MemberResults"] = members,
                });
            });

            app.MapGet("/api/event/getpersonalrank", (HttpContext context) =>
            {
                var eventId = Wire.Query(context, "EventId");
                var constituentId = Wire.Query(context, "ConstituentId");
                return state.FindRegistration(eventId, constituentId) == null
                    ? Wire.Fail(context, "You are not registered for this event.")
                    : Wire.Ok(context, new { Rank = Progress.PersonalRank(state, eventId, constituentId) });
            });

            app.MapGet("/api/event/getteamrank", (HttpContext context) =>
                state.FindTeam(Wire.Query(context, "TeamId")) == null
                    ? Wire.Fail(context, "There is no such team.")
                    : Wire.Ok(context, new { Rank = Progress.TeamRank(state, Wire.Query(context, "TeamId")) }));

            app.MapPost("/api/event/updatepersonalgoal", async (HttpContext context) =>
            {
                var body = await Wire.BodyAsync(context);
                var registration = state.FindRegistration((string)body["EventId"], (string)Sessions.Of(state, context)["ConstituentId"]);
                if (registration == null)
                    return Wire.Fail(context, "You are not registered for this event.");
                registration["PersonalGoal"] = Progress.Number(body["Goal"]);
                state.Store.Save();
                return Wire.Ok(context);
            });

            app.MapPost("/api/event/updateteamgoal", async (HttpContext context) =>
            {
                var body = await Wire.BodyAsync(context);
                var team = state.FindTeam((string)body["TeamId"]);
                if (team == null || (string)team["CaptainConsId"] != (string)Sessions.Of(state, context)["ConstituentId"])
                    return Wire.Fail(context, "Only the team's captain can change the team goal.");
                team["TeamGoal"] = Progress.Number(body["Goal"]);
                state.Store.Save();
                return Wire.Ok(context);
            });

            app.MapGet("/api/event/details", (HttpContext context) =>
            {
                var seedEvent = state.FindEvent(Wire.Query(context, "EventId"));
                if (seedEvent == null)
                    return Wire.Fail(context, "There is no such event.");
                var details = new JsonObject();
                foreach (var field in EventFields)
                    details[field] = seedEvent[field]?.DeepClone();
                details["requesterTeamId"] = Wire.Query(context, "TeamId");
                details["DetailUrl"] = (string)seedEvent["Details"]?["DetailUrl"];
                details["Time"] = (string)seedEvent["Details"]?["Time"];
                return Wire.Ok(context, new JsonObject { ["Details"] = details });
            });
        }
    }

    /// <summary>Goals, totals and ranks computed from the store, shared by the progress and history routes.</summary>
    public static class Progress
    {
        /// <summary>A stored number, whatever numeric type it was put in the store as.</summary>
        public static decimal Number(JsonNode node) => node == null ? 0m : decimal.Parse(node.ToJsonString(), CultureInfo.InvariantCulture);

        /// <summary>The event's donations; a registration fee paid is not one.</summary>
        public static IEnumerable<JsonObject> Donations(ServerState state, string eventId) =>
            state.Store.List("Donations").OfType<JsonObject>().Where(d => (string)d["EventId"] == eventId && d["IsRegistrationFee"]?.GetValue<bool>() != true);

        /// <summary>The person's own donations in the event: credited to them, not to their team or the event.</summary>
        public static IEnumerable<JsonObject> PersonalDonations(ServerState state, string eventId, string constituentId) =>
            Donations(state, eventId).Where(d => (string)d["ConstituentId"] == constituentId && d["TeamGift"]?.GetValue<bool>() != true && d["EventGift"]?.GetValue<bool>() != true);

        /// <summary>The team's donations: its members' own and the gifts to the team.</summary>
        public static IEnumerable<JsonObject> TeamDonations(ServerState state, string teamId) =>
            state.Store.List("Donations").OfType<JsonObject>().Where(d => (string)d["TeamId"] == teamId && d["EventGift"]?.GetValue<bool>() != true &&
                                                                         d["IsRegistrationFee"]?.GetValue<bool>() != true);

        public static decimal Personal(ServerState state, string eventId, string constituentId) =>
            PersonalDonations(state, eventId, constituentId).Sum(d => Number(d["Amount"]));

        public static decimal TeamRaised(ServerState state, string teamId) => TeamDonations(state, teamId).Sum(d => Number(d["Amount"]));

        public static decimal EventRaised(ServerState state, string eventId) => Donations(state, eventId).Sum(d => Number(d["Amount"]));

        /// <summary>1 plus the number of the event's registered people who raised more.</summary>
        public static int PersonalRank(ServerState state, string eventId, string constituentId)
        {
            var mine = Personal(state, eventId, constituentId);
            return 1 + state.Store.List("Registrations").OfType<JsonObject>()
                .Count(r => (string)r["EventId"] == eventId && Personal(state, eventId, (string)r["ConstituentId"]) > mine);
        }

        /// <summary>1 plus the number of the event's teams that raised more.</summary>
        public static int TeamRank(ServerState state, string teamId)
        {
            var team = state.FindTeam(teamId);
            var ours = TeamRaised(state, teamId);
            return 1 + state.Store.List("Teams").OfType<JsonObject>()
                .Count(t => (string)t["EventId"] == (string)team["EventId"] && TeamRaised(state, (string)t["TeamId"]) > ours);
        }

        public static string Name(JsonObject constituent) =>
            constituent == null ? null : $"{(string)constituent["FirstName"]} {(string)constituent["LastName"]}".Trim();
    }
}

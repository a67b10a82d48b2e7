// Stand-in for the gateway's check-in routes: who may check participants in (an event's managers, by email in the
// seed's Managers, and those a manager granted it to), the participant search, and check-ins with the amount turned
// in, kept on the registrations (CanCheckIn, CheckedIn, AmountTurnedIn).
using System;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Backend
{
    public sealed class CheckInRoutes : IRoutes
    {
        public void Map(WebApplication app, ServerState state)
        {
            app.MapGet("/api/event/isusereventmanager", (HttpContext context) =>
                IsManager(state, Wire.Query(context, "eventId"), Wire.Query(context, "constituentId"))
                    ? Wire.Ok(context, new { IsEventManager = true })
                    : Wire.Fail(context, "Not a manager of this event", new { IsEventManager = false }));

            app.MapGet("/api/event/canusercheckin", (HttpContext context) =>
                CanCheckIn(state, Wire.Query(context, "EventId"), Wire.Query(context, "constituentId"))
                    ? Wire.Ok(context)
                    : Wire.Fail(context, "May not check in participants of this event"));

            app.MapPost("/api/event/setcancheckin", async (HttpContext context) =>
            {
                var body = await Wire.BodyAsync(context);
                var eventId = (string)body["EventId"];
                if (!IsManager(state, eventId, Caller(state, context)))
                    return Wire.Fail(context, "Only a manager of this event may change who checks in");
                var registration = state.FindRegistration(eventId, (string)body["ConstituentId"]);
                if (registration == null)
                    return Wire.Fail(context, "Not registered for this event");
                registration["CanCheckIn"] = (bool?)body["CanCheckIn"] ?? false;
                state.Store.Save();
                return Wire.Ok(context);
            });

            app.MapGet("/api/event/findparticipantsbykeyword", (HttpContext context) =>
            {
                var eventId = Wire.Query(context, "EventId");
                if (!CanCheckIn(state, eventId, Caller(state, context)))
                    return Wire.Fail(context, "May not check in participants of this event");
                var keyword = Wire.Query(context, "keyword")?.Trim() ?? "";
                if (keyword.Length < 2)
                    return Wire.Fail(context, "Enter at least two letters of a name or team");
                var participants = new JsonArray();
                foreach (var registration in state.Store.List("Registrations").OfType<JsonObject>().Where(r => (string)r["EventId"] == eventId))
                {
                    var constituent = state.FindConstituent((string)registration["ConstituentId"]);
                    var name = $"{(string)constituent?["FirstName"]} {(string)constituent?["LastName"]}".Trim();
                    var teamName = (string)state.Store.Find("Teams", t => (string)t["TeamId"] == (string)registration["TeamId"])?["TeamName"];
                    if (name.Contains(keyword, StringComparison.OrdinalIgnoreCase) || (teamName?.Contains(keyword, StringComparison.OrdinalIgnoreCase) ?? false))
                        participants.Add(new JsonObject
                        {
                            ["ConstituentId"] = (string)registration["ConstituentId"],
                            ["ConstituentName"] = name,
                            ["TeamName"] = teamName,
                            ["EventId"] = eventId,
                        });
                }
                return Wire.Ok(context, new JsonObject { ["Participants"] = participants });
            });

            // Typed as a Func, so the answer is written (a bare HttpContext -> Task lambda would map as a RequestDelegate).
            app.MapPost("/api/event/checkin", (Func<HttpContext, Task<IResult>>)(context => SetCheckedInAsync(state, context, true)));

            app.MapPost("/api/event/undocheckin", (Func<HttpContext, Task<IResult>>)(context => SetCheckedInAsync(state, context, false)));

            app.MapGet("/api/event/getcheckinstatus", (HttpContext context) =>
            {
                var eventId = Wire.Query(context, "EventId");
                if (!CanCheckIn(state, eventId, Caller(state, context)))
                    return Wire.Fail(context, "May not check in participants of this event");
                var registration = state.FindRegistration(eventId, Wire.Query(context, "ConsId"));
                return registration == null
                    ? Wire.Fail(context, "Not registered for this event")
                    : Wire.Ok(context, new { IsCheckedIn = (bool?)registration["CheckedIn"] ?? false });
            });
        }

        /// <summary>Checks a participant in (or undoes it) for one who may, keeping the amount turned in as sent.</summary>
        static async Task<IResult> SetCheckedInAsync(ServerState state, HttpContext context, bool checkedIn)
        {
            var body = await Wire.BodyAsync(context);
            var eventId = (string)body["EventId"];
            if (!CanCheckIn(state, eventId, Caller(state, context)))
                return Wire.Fail(context, "May not check in participants of this event");
            var registration = state.FindRegistration(eventId, (string)body["ConsId"]);
            if (registration == null)
                return Wire.Fail(context, "Not registered for this event");
            registration["CheckedIn"] = checkedIn;
            registration["AmountTurnedIn"] = (decimal?)body["AmountTurnedIn"] ?? 0;
            state.Store.Save();
            return Wire.Ok(context);
        }

        /// <summary>The constituent signed in with the request's token.</summary>
        static string Caller(ServerState state, HttpContext context) => (string)Sessions.Of(state, context)?["ConstituentId"];

        /// <summary>The constituent's email is among the event's managers in the seed.</summary>
        static bool IsManager(ServerState state, string eventId, string constituentId)
        {
            var email = (string)state.FindConstituent(constituentId)?["Email"];
            var managers = state.FindEvent(eventId)?["Managers"] as JsonArray;
            return email != null && managers != null && managers.Any(m => string.Equals((string)m, email, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>A manager of the event, or a participant a manager granted it to.</summary>
        static bool CanCheckIn(ServerState state, string eventId, string constituentId) =>
            IsManager(state, eventId, constituentId) || ((bool?)state.FindRegistration(eventId, constituentId)?["CanCheckIn"] ?? false);
    }
}

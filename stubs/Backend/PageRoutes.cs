// Stand-in for the gateway's routes of the messages, sharing, page, photo, video, badge and Facebook-fundraiser jobs:
// message templates from the seed with the person's details filled in; personal and team pages and their photos kept
// on the registration and the team (pictures as files under photos/ in the data folder, served back at /photos/...);
// badges worked out from what is stored; and the Facebook
// fundraiser linked with a token the Facebook stand-in issued (facebook-tokens.json in the data folder).
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Backend
{
    public sealed class PageRoutes : IRoutes
    {
        internal const int PersonalPhotoSlots = 2, TeamPhotoSlots = 1;

        public void Map(WebApplication app, ServerState state)
        {
            // ---------------------------------------------------------------- message templates

            app.MapGet("/api/event/getmessagetemplates", (HttpContext context) =>
            {
                var eventType = Wire.Query(context, "eventTypeId");
                var templates = state.Seed["MessageTemplates"].AsArray().OfType<JsonObject>()
                    .Where(t => string.Equals((string)t["EventType"], eventType, StringComparison.OrdinalIgnoreCase))
                    .Select(t => new JsonObject { ["Id"] = (string)t["Id"], ["Name"] = (string)t["Name"], ["EventTypeId"] = (int)t["EventTypeId"], ["Type"] = (string)t["Type"] });
                return Wire.Ok(context, new JsonObject { ["MessageTemplates"] = new JsonArray(templates.ToArray<JsonNode>()) });
            });

            app.MapGet("/api/event/getmessagetemplatedetails", (HttpContext context) =>
            {
                var templateId = Wire.Query(context, "templateId");
                var template = state.Seed["MessageTemplates"].AsArray().OfType<JsonObject>().FirstOrDefault(t => (string)t["Id"] == templateId);
                if (template == null)
                    return Wire.Fail(context, "No message template " + templateId, new JsonObject { ["MessageTemplateDetails"] = new JsonArray() });
                var fill = Filler(state, context);
                var details = template["Details"].AsArray().OfType<JsonObject>().Select(d => new JsonObject
                {
                    ["Id"] = (string)d["Id"],
                    ["TemplateId"] = templateId,
                    ["MediumId"] = (int)d["MediumId"],
                    ["Template"] = new JsonObject { ["Header"] = fill((string)d["Header"]), ["Body"] = fill((string)d["Body"]), ["Footer"] = fill((string)d["Footer"]) },
                    ["ActionLinkText"] = fill((string)d["Link"]),
                    ["ActionLinkTitle"] = fill((string)d["LinkTitle"]),
                    ["IsActive"] = true,
                });
                return Wire.Ok(context, new JsonObject { ["MessageTemplateDetails"] = new JsonArray(details.ToArray<JsonNode>()) });
            });

            // ---------------------------------------------------------------- pages

            app.MapGet("/api/event/getpersonalpage", (HttpContext context) =>
            {
                string eventId = Wire.Query(context, "EventId"), consId = Wire.Query(context, "ConstituentId");
                var registration = Registration(state, eventId, consId);
                return registration == null
                    ? Wire.Fail(context, "Not registered for this event.")
                    : Wire.Ok(context, new JsonObject { ["EventId"] = eventId, ["ConstituentId"] = consId, ["Page"] = PersonalPage(state, registration) });
            });

            app.MapGet("/api/event/getteampage", (HttpContext context) =>
            {
                string eventId = Wire.Query(context, "EventId"), consId = Wire.Query(context, "ConstituentId");
                var team = Team(state, eventId, Wire.Query(context, "TeamId"));
                return team == null
                    ? Wire.Fail(context, "Not on a team for this event.")
                    : Wire.Ok(context, new JsonObject { ["EventId"] = eventId, ["ConstituentId"] = consId, ["Page"] = TeamPage(state, team) });
            });

            app.MapPost("/api/event/updatepersonalpage", async (HttpContext context) =>
            {
                var body = await Wire.BodyAsync(context);
                string eventId = (string)body["EventId"], consId = (string)body["ConstituentId"];
                var registration = Registration(state, eventId, consId);
                if (registration == null || !IsSignedIn(state, context, consId))
                    return Wire.Fail(context, "You can only change your own page.");
                var refused = Update(registration, PersonalPage(state, registration), body["Page"] as JsonObject);
                if (refused != null)
                    return Wire.Fail(context, refused);
                state.Store.Save();
                return Wire.Ok(context, new JsonObject { ["EventId"] = eventId, ["ConstituentId"] = consId, ["Page"] = registration["Page"].DeepClone() });
            });

            app.MapPost("/api/event/updateteampage", async (HttpContext context) =>
            {
                var body = await Wire.BodyAsync(context);
                string eventId = (string)body["EventId"], consId = (string)body["ConstituentId"];
                var team = Team(state, eventId, (string)body["TeamId"]);
                if (team == null || (string)team["CaptainConsId"] != consId || !IsSignedIn(state, context, consId))
                    return Wire.Fail(context, "Only the team captain can change the team page.");
                var refused = Update(team, TeamPage(state, team), body["Page"] as JsonObject);
                if (refused != null)
                    return Wire.Fail(context, refused);
                state.Store.Save();
                return Wire.Ok(context, new JsonObject { ["EventId"] = eventId, ["ConstituentId"] = consId, ["Page"] = team["Page"].DeepClone() });
            });

            // ---------------------------------------------------------------- photos

            app.MapGet("/api/event/getphotos", (HttpContext context) =>
            {
                string eventId = Wire.Query(context, "eventId"), consId = Wire.Query(context, "constituentId");
                var registration = Registration(state, eventId, consId);
                return registration == null
                    ? Wire.Fail(context, "Not registered for this event.", new JsonObject { ["Photos"] = new JsonArray() })
                    : Wire.Ok(context, PhotosAnswer(state, registration, PersonalPhotoSlots, eventId, (string)registration["TeamId"], consId));
            });

            app.MapGet("/api/event/getteamphotos", (HttpContext context) =>
            {
                string eventId = Wire.Query(context, "EventId"), teamId = Wire.Query(context, "teamId");
                var team = Team(state, eventId, teamId);
                return team == null
                    ? Wire.Fail(context, "No such team in this event.", new JsonObject { ["Photos"] = new JsonArray() })
                    : Wire.Ok(context, PhotosAnswer(state, team, TeamPhotoSlots, eventId, teamId, Wire.Query(context, "constituentId")));
            });

            app.MapPost("/api/event/uploadpersonalphotos", async (HttpContext context) =>
            {
                var body = await Wire.BodyAsync(context);
                string eventId = (string)body["EventId"], consId = (string)body["ConstituentId"];
                var registration = Registration(state, eventId, consId);
                if (registration == null || !IsSignedIn(state, context, consId))
                    return Wire.Fail(context, "You can only change your own photos.", new JsonObject { ["Photos"] = new JsonArray() });
                return UploadPhotos(state, context, registration, PersonalPhotoSlots, body, eventId, (string)registration["TeamId"], consId);
            });

            app.MapPost("/api/event/uploadteamphotos", async (HttpContext context) =>
            {
                var body = await Wire.BodyAsync(context);
                string eventId = (string)body["EventId"], consId = (string)body["ConstituentId"], teamId = (string)body["TeamId"];
                var team = Team(state, eventId, teamId);
                if (team == null || (string)team["CaptainConsId"] != consId || !IsSignedIn(state, context, consId))
                    return Wire.Fail(context, "Only the team captain can change the team photo.", new JsonObject { ["Photos"] = new JsonArray() });
                return UploadPhotos(state, context, team, TeamPhotoSlots, body, eventId, teamId, consId);
            });

            app.MapGet("/photos/{name}", (string name) =>
            {
                var path = Path.Combine(state.DataFolder, "photos", Path.GetFileName(name));
                return File.Exists(path) ? Results.File(File.ReadAllBytes(path), PictureType(File.ReadAllBytes(path))) : Results.NotFound();
            });

            // ---------------------------------------------------------------- badges

            app.MapGet("/api/badges/getbadges", (HttpContext context) =>
            {
                var registration = SignedInRegistration(state, context);
                if (registration == null)
                    return Wire.Fail(context, "Not registered for an event.");
                var categories = new JsonObject { ["Status"] = new JsonArray(), ["Activity"] = new JsonArray(), ["PersonalMilestones"] = new JsonArray() };
                var team = Team(state, (string)registration["EventId"], (string)registration["TeamId"]);
                if (team != null)
                    categories["TeamMilestones"] = new JsonArray();
                var eventType = (string)state.FindEvent((string)registration["EventId"])?["eventType"] == "Strides" ? 2 : 1;
                foreach (var badge in state.Seed["Badges"].AsArray().OfType<JsonObject>())
                {
                    if (categories[(string)badge["Category"]] is not JsonArray list)
                        continue;
                    var earned = Earned(state, registration, team, badge);
                    list.Add(new JsonObject
                    {
                        ["level"] = badge["Level"]?.DeepClone(),
                        ["category"] = Array.IndexOf(new[] { "Activity", "Status", "PersonalMilestones", "TeamMilestones" }, (string)badge["Category"]),
                        ["name"] = (string)badge["Name"],
                        ["description"] = (string)badge["Description"],
                        ["dateEarned"] = earned,
                        ["eventType"] = eventType,
                        ["status"] = earned == null ? 1 : 2,
                        ["url"] = null,
                    });
                }
                return Wire.Ok(context, new JsonObject { ["categories"] = categories });
            });

            // ---------------------------------------------------------------- Facebook fundraiser

            app.MapGet("/api/event/eventhasfacebookfundraiserenabled", (HttpContext context) =>
                Wire.Ok(context, new JsonObject { ["FacebookFundraiserEnabled"] = (bool?)state.FindEvent(Wire.Query(context, "eventId"))?["FacebookFundraiserEnabled"] == true }));

            app.MapGet("/api/event/getfacebookfundraiserinfo", (HttpContext context) =>
            {
                var registration = Registration(state, Wire.Query(context, "eventId"), Wire.Query(context, "constituentId"));
                return registration == null ? Wire.Fail(context, "Not registered for this event.") : Wire.Ok(context, FundraiserInfo(registration));
            });

            app.MapGet("/api/event/createandlinkfacebookfundraiser", (HttpContext context) =>
            {
                string eventId = Wire.Query(context, "eventId"), consId = Wire.Query(context, "constituentId");
                var registration = Registration(state, eventId, consId);
                if (registration == null || !IsSignedIn(state, context, consId))
                    return Wire.Fail(context, "Not registered for this event.");
                if ((bool?)state.FindEvent(eventId)?["FacebookFundraiserEnabled"] != true)
                    return Wire.Fail(context, "This event has no Facebook fundraisers.");
                var token = FacebookToken(state, Wire.Query(context, "facebookUserAccessToken"));
                if (token == null || !token["Permissions"].AsArray().Any(p => (string)p == "manage_fundraisers"))
                    return Wire.Fail(context, "The Facebook login does not allow managing fundraisers.");
                registration["FacebookFundraiser"] = new JsonObject { ["FundraiserId"] = state.Store.NextId("FacebookFundraiser", 4100000001), ["FacebookUserId"] = (string)token["UserId"] };
                state.Store.Save();
                return Wire.Ok(context, FundraiserInfo(registration));
            });

            app.MapGet("/api/event/getfacebookusertoken", (HttpContext context) =>
            {
                var token = FacebookToken(state, Wire.Query(context, "inputToken"));
                return token == null
                    ? Wire.Fail(context, "Unknown or expired Facebook token.", new JsonObject { ["Scopes"] = new JsonArray() })
                    : Wire.Ok(context, new JsonObject { ["Scopes"] = token["Permissions"].DeepClone(), ["AppId"] = (string)token["ApplicationId"] });
            });
        }

        // -------------------------------------------------------------------- helpers

        static JsonObject Registration(ServerState state, string eventId, string consId) =>
            state.Store.Find("Registrations", r => (string)r["EventId"] == eventId && (string)r["ConstituentId"] == consId && eventId != null);

        static JsonObject Team(ServerState state, string eventId, string teamId) =>
            state.Store.Find("Teams", t => (string)t["TeamId"] == teamId && (string)t["EventId"] == eventId && teamId != null);

        /// <summary>The signed-in person's registration for the selected event, else their latest one.</summary>
        static JsonObject SignedInRegistration(ServerState state, HttpContext context)
        {
            var session = Sessions.Of(state, context);
            string consId = (string)session["ConstituentId"], eventId = (string)session["EventId"];
            return Registration(state, eventId, consId) ??
                   state.Store.List("Registrations").OfType<JsonObject>().LastOrDefault(r => (string)r["ConstituentId"] == consId && consId != null);
        }

        /// <summary>True unless the request's session is signed in as someone else.</summary>
        static bool IsSignedIn(ServerState state, HttpContext context, string consId) =>
            Sessions.Of(state, context)?["ConstituentId"] is not JsonNode signedIn || (string)signedIn == consId;

        /// <summary>Fills a template text's {placeholders} with the signed-in person's details (names, event, ids for the page links).</summary>
        static Func<string, string> Filler(ServerState state, HttpContext context)
        {
            var registration = SignedInRegistration(state, context);
            string consId = (string)registration?["ConstituentId"], eventId = (string)registration?["EventId"];
            var person = state.FindConstituent(consId);
            var team = Team(state, eventId, (string)registration?["TeamId"]);
            var values = new System.Collections.Generic.Dictionary<string, string>
            {
                ["FirstName"] = (string)person?["FirstName"],
                ["LastName"] = (string)person?["LastName"],
                ["EventName"] = (string)state.FindEvent(eventId)?["eventName"],
                ["TeamName"] = (string)team?["TeamName"],
                ["EventId"] = eventId,
                ["ConstituentId"] = consId,
                ["TeamId"] = (string)team?["TeamId"],
            };
            return text => text == null ? null : Regex.Replace(text, @"\{(\w+)\}", m => values.TryGetValue(m.Groups[1].Value, out var v) ? v ?? "" : m.Value);
        }

        static JsonObject PersonalPage(ServerState state, JsonObject registration)
        {
            var person = state.FindConstituent((string)registration["ConstituentId"]);
            var eventName = (string)state.FindEvent((string)registration["EventId"])?["eventName"];
            return registration["Page"]?.DeepClone() as JsonObject ?? NewPage($"{person?["FirstName"]} {person?["LastName"]}'s page", $"I am taking part in {eventName}. Please support me!");
        }

        static JsonObject TeamPage(ServerState state, JsonObject team) =>
            team["Page"]?.DeepClone() as JsonObject ??
            NewPage((string)team["TeamName"], $"We are team {team["TeamName"]} at {state.FindEvent((string)team["EventId"])?["eventName"]}. Please support us!");

        static JsonObject NewPage(string title, string body) =>
            new JsonObject { ["PageTitle"] = title, ["PageBody"] = "<p>" + WebUtility.HtmlEncode(body) + "</p>", ["PageBodyText"] = body, ["VideoUrl"] = null };

        /// <summary>
        /// Applies the sent page over the current one (a field sent as null stays as it was) and keeps it on the owner;
        /// answers the reason when the page is refused.
        /// </summary>
        static string Update(JsonObject owner, JsonObject page, JsonObject sent)
        {
            if (sent == null)
                return "No page was sent.";
            foreach (var field in new[] { "PageTitle", "PageBody", "VideoUrl" })
                if (sent[field] is JsonNode value)
                    page[field] = value.DeepClone();
            if (string.IsNullOrWhiteSpace((string)page["PageTitle"]))
                return "The page needs a title.";
            var video = (string)page["VideoUrl"];
            if (!string.IsNullOrEmpty(video) && !IsVideoLink(video))
                return "The video link is not a video: " + video;
            page["PageBodyText"] = WebUtility.HtmlDecode(Regex.Replace((string)page["PageBody"] ?? "", "<[^>]*>", " ")).Trim();
            owner["Page"] = page;
            return null;
        }

        /// <summary>A YouTube or Vimeo video, or a link to a video file.</summary>
        static bool IsVideoLink(string url) =>
            Uri.TryCreate(url, UriKind.Absolute, out var uri) && (uri.Scheme == "http" || uri.Scheme == "https") &&
            (Regex.IsMatch(uri.Host, @"(^|\.)(youtube\.com|youtu\.be|vimeo\.com)$") && uri.AbsolutePath.Length > 1 ||
             Regex.IsMatch(uri.AbsolutePath, @"\.(mp4|m4v|mov|webm|ogv)$", RegexOptions.IgnoreCase));

        internal static JsonObject PhotosAnswer(ServerState state, JsonObject owner, int slots, string eventId, string teamId, string consId)
        {
            var stored = owner["Photos"] as JsonArray;
            var photos = new JsonArray();
            for (int i = 0; i < slots; i++)
            {
                var file = stored != null && i < stored.Count ? (string)stored[i] : null;
                var url = file == null ? "" : $"{state.BaseUrl}/photos/{file}";
                photos.Add(new JsonObject { ["Id"] = file, ["ThumbnailUrl"] = url, ["FullUrl"] = url, ["CustomUrl"] = url, ["HasUrl"] = file != null });
            }
            return new JsonObject { ["EventId"] = eventId, ["TeamId"] = teamId, ["ConstituentId"] = consId, ["Photos"] = photos };
        }

        /// <summary>Applies each sent photo to the slot at its position: 0 Update (a new picture), 1 Ignore, 2 Delete.</summary>
        static IResult UploadPhotos(ServerState state, HttpContext context, JsonObject owner, int slots, JsonObject body, string eventId, string teamId, string consId)
        {
            var sent = (body["Photos"] as JsonArray ?? new JsonArray()).ToList();
            if (sent.Count > slots)
                return Wire.Fail(context, $"At most {slots} photos.", PhotosAnswer(state, owner, slots, eventId, teamId, consId));
            var stored = Enumerable.Range(0, slots).Select(i => owner["Photos"] is JsonArray a && i < a.Count ? (string)a[i] : null).ToArray();
            var folder = Path.Combine(state.DataFolder, "photos");
            for (int i = 0; i < sent.Count; i++)
            {
                switch ((int?)sent[i]?["ActionType"])
                {
                    case 0:
                        byte[] picture;
                        try { picture = Convert.FromBase64String((string)sent[i]["Photo"] ?? ""); }
                        catch (FormatException) { picture = Array.Empty<byte>(); }
                        var type = PictureType(picture);
                        if (type == null)
                            return Wire.Fail(context, "The photo is not a JPEG, PNG or GIF picture.", PhotosAnswer(state, owner, slots, eventId, teamId, consId));
                        Directory.CreateDirectory(folder);
                        stored[i] = state.Store.NextId("Photo", 1) + "." + type.Substring("image/".Length);
                        File.WriteAllBytes(Path.Combine(folder, stored[i]), picture);
                        break;
                    case 2:
                        stored[i] = null;
                        break;
                }
            }
            owner["Photos"] = new JsonArray(stored.Select(s => (JsonNode)s).ToArray());
            state.Store.Save();
            return Wire.Ok(context, PhotosAnswer(state, owner, slots, eventId, teamId, consId));
        }

        /// <summary>The picture's media type from its first bytes, or null when it is not a JPEG, PNG or GIF.</summary>
        static string PictureType(byte[] data) =>
            data.Length > 3 && data[0] == 0xFF && data[1] == 0xD8 ? "image/jpeg" :
            data.Length > 8 && data[0] == 0x89 && data[1] == (byte)'P' && data[2] == (byte)'N' && data[3] == (byte)'G' ? "image/png" :
            data.Length > 6 && data[0] == (byte)'G' && data[1] == (byte)'I' && data[2] == (byte)'F' ? "image/gif" : null;

        /// <summary>
        /// When the person earned the badge (ISO date), or null when not: registration facts date from the
        /// registration, amounts from the gift that reached them.
        /// </summary>
        static string Earned(ServerState state, JsonObject registration, JsonObject team, JsonObject badge)
        {
            var registered = (string)registration["RegisteredAt"];
            string eventId = (string)registration["EventId"], consId = (string)registration["ConstituentId"];
            var goal = (decimal?)registration["PersonalGoal"] ?? 0;
            var level = (decimal?)badge["Level"] ?? 0;
            var mine = Gifts(state, d => (string)d["EventId"] == eventId && (string)d["ConstituentId"] == consId && (bool?)d["TeamGift"] != true);
            switch ((string)badge["EarnedBy"])
            {
                case "Registered": return registered;
                case "OnTeam": return team != null ? registered : null;
                case "TeamCaptain": return team != null && (string)team["CaptainConsId"] == consId ? registered : null;
                case "Survivor": return (int?)registration["ParticipationRole"] == 3 ? registered : null;
                case "GoalSet": return goal > 0 ? registered : null;
                case "FirstDonation": return Reached(mine, 0.01m);
                case "GoalReached": return goal > 0 ? Reached(mine, goal) : null;
                case "PersonalRaised": return Reached(mine, level);
                case "TeamRaised": return team == null ? null : Reached(Gifts(state, d => (string)d["EventId"] == eventId && (string)d["TeamId"] == (string)team["TeamId"]), level);
                default: return null;
            }
        }

        static (string Date, decimal Amount)[] Gifts(ServerState state, Func<JsonObject, bool> match) =>
            state.Store.List("Donations").OfType<JsonObject>().Where(match)
                .Select(d => ((string)d["GiftDate"], (decimal?)d["Amount"] ?? 0)).OrderBy(g => g.Item1, StringComparer.Ordinal).ToArray();

        /// <summary>The date of the gift whose running total first reaches <paramref name="amount"/>, or null.</summary>
        static string Reached((string Date, decimal Amount)[] gifts, decimal amount)
        {
            decimal total = 0;
            foreach (var gift in gifts)
                if ((total += gift.Amount) >= amount)
                    return gift.Date;
            return null;
        }

        static JsonObject FundraiserInfo(JsonObject registration)
        {
            var linked = registration["FacebookFundraiser"] as JsonObject;
            return new JsonObject { ["FacebookFundraiserInfo"] = new JsonObject { ["Active"] = linked != null, ["FundraiserId"] = (string)linked?["FundraiserId"] } };
        }

        /// <summary>An unexpired token the Facebook stand-in issued (facebook-tokens.json in the data folder), or null.</summary>
        static JsonObject FacebookToken(ServerState state, string token)
        {
            var path = Path.Combine(state.DataFolder, "facebook-tokens.json");
            if (string.IsNullOrEmpty(token) || !File.Exists(path))
                return null;
            var found = (JsonNode.Parse(File.ReadAllText(path))?["Tokens"] as JsonArray)?.OfType<JsonObject>().FirstOrDefault(t => (string)t["Token"] == token);
            return found != null && DateTimeOffset.Parse((string)found["Expires"]) > DateTimeOffset.UtcNow ? found : null;
        }
    }
}

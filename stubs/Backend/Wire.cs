// Stand-in for the servers' wire format as the app reads it: the gateway's envelope (Successful, ExtendedMessages,
// ApiVersion, FundraisingPlatform), query values and JSON bodies read without regard to case, and the bearer
// token's session (who is signed in, which event and team were selected).
using System;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;

namespace Backend
{
    public static class Wire
    {
        static readonly JsonNodeOptions CaseInsensitive = new JsonNodeOptions { PropertyNameCaseInsensitive = true };

        /// <summary>A query value by name, whatever its case; null when absent.</summary>
        public static string Query(HttpContext context, string name) =>
            context.Request.Query.TryGetValue(name, out var value) ? value.ToString() : null;

        /// <summary>The JSON body, its property names read without regard to case; an empty object when there is none.</summary>
        public static async Task<JsonObject> BodyAsync(HttpContext context)
        {
            using var reader = new StreamReader(context.Request.Body);
            var text = await reader.ReadToEndAsync();
            return string.IsNullOrWhiteSpace(text) ? new JsonObject(CaseInsensitive) : JsonNode.Parse(text, CaseInsensitive) as JsonObject ?? new JsonObject(CaseInsensitive);
        }

        /// <summary>A successful answer in the app's envelope, with the given fields (an object or a JsonObject) beside it.</summary>
        public static IResult Ok(HttpContext context, object fields = null) => Envelope(context, true, fields);

        /// <summary>An error the app shows as text: 200 with Successful false and the message.</summary>
        public static IResult Fail(HttpContext context, string message, object fields = null) =>
            Envelope(context, false, fields, message);

        static IResult Envelope(HttpContext context, bool successful, object fields, string message = null)
        {
            var answer = new JsonObject
            {
                ["ApiVersion"] = Query(context, "ApiVersion"),
                ["FundraisingPlatform"] = Query(context, "FundraisingPlatform"),
                ["Successful"] = successful,
                ["ExtendedMessages"] = message == null ? new JsonArray() : new JsonArray(message),
            };
            var node = fields as JsonObject ?? (fields == null ? null : JsonSerializer.SerializeToNode(fields) as JsonObject);
            if (node != null)
                foreach (var (key, value) in node.ToList())
                    answer[key] = value?.DeepClone();
            return Json(answer);
        }

        public static IResult Json(JsonNode node, int status = 200) =>
            Results.Text(node.ToJsonString(), "application/json", statusCode: status);
    }

    /// <summary>Bearer tokens and the session each one carries.</summary>
    public static class Sessions
    {
        public const int Lifetime = 3600;

        /// <summary>Every gateway route needs a known token; the token routes, identity and the employer lookup don't.</summary>
        public static bool NeedsToken(PathString path) =>
            path.StartsWithSegments("/api") &&
            !new[] { "/api/auth/token", "/api/authorization/token", "/api/account", "/api/360matchpro" }
                .Any(p => path.StartsWithSegments(p, StringComparison.OrdinalIgnoreCase));

        /// <summary>The session of the request's bearer token, or null when the token is unknown or expired.</summary>
        public static JsonObject Of(ServerState state, HttpContext context)
        {
            var header = context.Request.Headers.Authorization.ToString();
            if (!header.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase))
                return null;
            var token = header.Substring("Bearer ".Length).Trim();
            var session = state.Store.Find("Sessions", s => (string)s["AccessToken"] == token);
            if (session == null || (long)session["ExpiresAt"] <= DateTimeOffset.UtcNow.ToUnixTimeSeconds())
                return null;
            var device = Wire.Query(context, "DeviceId");
            if (device != null && session["DeviceId"] == null)
                TakeUpDevice(state, session, device);
            return session;
        }

        /// <summary>
        /// A session belongs to its device too: a new token that first names a device (the app fetches one when its
        /// token cache starts empty, as after a first run) takes over what that device's earlier session held.
        /// </summary>
        static void TakeUpDevice(ServerState state, JsonObject session, string device)
        {
            session["DeviceId"] = device;
            var sessions = state.Store.List("Sessions");
            var earlier = sessions.OfType<JsonObject>().LastOrDefault(s => s != session && (string)s["DeviceId"] == device);
            // The earlier session stays: the app may fetch two tokens at once at a start, and the other one is still in use
            // (logout ends every session of the device).
            if (earlier != null)
                foreach (var field in new[] { "ConstituentId", "EventId", "TeamId" })
                    session[field] = earlier[field]?.DeepClone();
            state.Store.Save();
        }

        /// <summary>A new token pair; <paramref name="carried"/> hands on an earlier session's constituent, event and team.</summary>
        public static JsonObject Create(ServerState state, string clientId, JsonObject carried = null)
        {
            var session = new JsonObject
            {
                ["AccessToken"] = NewToken(),
                ["RefreshToken"] = NewToken(),
                ["ExpiresAt"] = DateTimeOffset.UtcNow.ToUnixTimeSeconds() + Lifetime,
                ["ClientId"] = clientId,
                ["DeviceId"] = carried?["DeviceId"]?.DeepClone(),
                ["ConstituentId"] = carried?["ConstituentId"]?.DeepClone(),
                ["EventId"] = carried?["EventId"]?.DeepClone(),
                ["TeamId"] = carried?["TeamId"]?.DeepClone(),
            };
            state.Store.List("Sessions").Add(session);
            state.Store.Save();
            return session;
        }

        public static string NewToken() => Convert.ToHexString(System.Security.Cryptography.RandomNumberGenerator.GetBytes(24)).ToLowerInvariant();
    }
}

// Stand-in for the gateway's token route and its start-up answers: the client-credentials and refresh grants
// (POST /api/auth/token), the minimum supported version and the client configuration, from the seed.
using System;
using System.Linq;
using System.Text;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Backend
{
    public sealed class AuthRoutes : IRoutes
    {
        public void Map(WebApplication app, ServerState state)
        {
            app.MapPost("/api/auth/token", async (HttpContext context) =>
            {
                var form = await context.Request.ReadFormAsync();
                switch ((string)form["grant_type"])
                {
                    case "client_credentials":
                        var client = BasicClient(context, state.Seed["Clients"]);
                        return client == null ? Results.Unauthorized() : TokenAnswer(Sessions.Create(state, client));
                    case "refresh_token":
                        if (!IsClient(state.Seed["Clients"], form["client_id"], form["client_secret"]))
                            return Results.Unauthorized();
                        var old = state.Store.Find("Sessions", s => (string)s["RefreshToken"] == (string)form["refresh_token"]);
                        if (old == null)
                            return Results.BadRequest();
                        state.Store.List("Sessions").Remove(old);
                        return TokenAnswer(Sessions.Create(state, (string)old["ClientId"], old));
                    default:
                        return Results.BadRequest();
                }
            });

            app.MapGet("/api/auth/getMinSupportedVersion", (HttpContext context) =>
            {
                var min = state.Seed["MinSupportedVersion"];
                return Wire.Ok(context, new { minMajorVersion = (int)min["Major"], minMinorVersion = (int)min["Minor"], minBuildVersion = (int)min["Build"] });
            });

            app.MapGet("/api/auth/GetClientConfiguration", (HttpContext context) =>
                Wire.Query(context, "clientConfigurationType") is null or "1"
                    ? Wire.Ok(context, new { cardScanType = (int)state.Seed["ClientConfiguration"]["CardScanType"] })
                    : Wire.Fail(context, "Unknown client configuration type"));
        }

        /// <summary>The client id of a request's Basic credentials when they are one of <paramref name="clients"/>.</summary>
        public static string BasicClient(HttpContext context, JsonNode clients)
        {
            var header = context.Request.Headers.Authorization.ToString();
            if (!header.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
                return null;
            string pair;
            try { pair = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring("Basic ".Length).Trim())); }
            catch (FormatException) { return null; }
            var colon = pair.IndexOf(':');
            return colon > 0 && IsClient(clients, pair.Substring(0, colon), pair.Substring(colon + 1)) ? pair.Substring(0, colon) : null;
        }

        static bool IsClient(JsonNode clients, string id, string secret) =>
            clients.AsArray().Any(c => (string)c["ClientId"] == id && (string)c["Secret"] == secret);

        public static IResult TokenAnswer(JsonObject session) => Wire.Json(new JsonObject
        {
            ["access_token"] = (string)session["AccessToken"],
            ["token_type"] = "bearer",
            ["expires_in"] = Sessions.Lifetime.ToString(),
            ["refresh_token"] = (string)session["RefreshToken"],
        });
    }
}

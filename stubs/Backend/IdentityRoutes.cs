// Stand-in for the identity server: its client-credentials token (POST /api/authorization/token) and account
// provisioning (POST /api/account/provisionaccount), which gives a sign-in UID its constituent.
using System;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Backend
{
    public sealed class IdentityRoutes : IRoutes
    {
        public void Map(WebApplication app, ServerState state)
        {
            app.MapPost("/api/authorization/token", async (HttpContext context) =>
            {
                var form = await context.Request.ReadFormAsync();
                if ((string)form["grant_type"] != "client_credentials" || AuthRoutes.BasicClient(context, state.Seed["IdentityClients"]) == null)
                    return Results.Unauthorized();
                var token = new JsonObject
                {
                    ["AccessToken"] = Sessions.NewToken(),
                    ["RefreshToken"] = Sessions.NewToken(),
                    ["ExpiresAt"] = DateTimeOffset.UtcNow.ToUnixTimeSeconds() + Sessions.Lifetime,
                };
                state.Store.List("IdentityTokens").Add(token);
                state.Store.Save();
                return AuthRoutes.TokenAnswer(token);
            });

            app.MapPost("/api/account/provisionaccount", async (HttpContext context) =>
            {
                var bearer = context.Request.Headers.Authorization.ToString();
                var known = state.Store.Find("IdentityTokens", t => "Bearer " + (string)t["AccessToken"] == bearer &&
                                                                   (long)t["ExpiresAt"] > DateTimeOffset.UtcNow.ToUnixTimeSeconds());
                if (known == null)
                    return Results.Unauthorized();
                var form = await context.Request.ReadFormAsync();
                var constituent = state.ConstituentForUid(form["Uid"]);
                if (constituent == null)
                    return Wire.Json(new JsonObject { ["Successful"] = false, ["ExtendedMessages"] = new JsonObject { ["Uid"] = "No sign-in account has this UID." } });
                return Wire.Json(new JsonObject
                {
                    ["ApiVersion"] = (string)form["ApiVersion"],
                    ["FundraisingPlatform"] = (string)form["FundraisingPlatform"],
                    ["Successful"] = true,
                    ["ExtendedMessages"] = new JsonObject(),
                    ["ResourceServer"] = 2, // Convio, the resource server the app asks for
                    ["ResourceServerUID"] = (string)constituent["ConstituentId"],
                    ["Account"] = new JsonObject
                    {
                        ["UID"] = (string)constituent["UID"],
                        ["EmailAddress"] = (string)constituent["Email"],
                        ["Name"] = new JsonObject { ["First"] = (string)constituent["FirstName"], ["Last"] = (string)constituent["LastName"] },
                    },
                });
            });
        }
    }
}

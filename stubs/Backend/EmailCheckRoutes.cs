// Stand-in for the email check service (GET /emails.json?address=&apikey=): "invalid" for an address that is not
// name@domain with a dotted domain, else "valid".
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Backend
{
    public sealed class EmailCheckRoutes : IRoutes
    {
        static readonly Regex Address = new Regex(@"^[^@\s]+@[^@\s.]+(\.[^@\s.]+)+$");

        public void Map(WebApplication app, ServerState state)
        {
            app.MapGet("/emails.json", (HttpContext context) =>
            {
                var address = Wire.Query(context, "address") ?? "";
                return Wire.Json(new JsonObject { ["address"] = address, ["status"] = Address.IsMatch(address) ? "valid" : "invalid" });
            });
        }
    }
}

// Stand-in for Google's geocoding and places web services (what stubs/GoogleApi calls): an address or a position
// is found among the places the seed knows (ZIP, city, state, coordinates), a place nobody knows answers
// ZERO_RESULTS. Nothing finer than a ZIP is known here, so a street comes back as the person typed it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Backend
{
    public sealed class PlacesRoutes : IRoutes
    {
        /// <summary>How far from a known place a position still counts as being there.</summary>
        const double SameAreaMiles = 25;

        public void Map(WebApplication app, ServerState state)
        {
            app.MapGet("/maps/api/geocode/json", (HttpContext context) =>
            {
                var latlng = (Wire.Query(context, "latlng") ?? "").Split(',');
                JsonObject place;
                if (latlng.Length == 2 && double.TryParse(latlng[0], NumberStyles.Float, CultureInfo.InvariantCulture, out var lat) &&
                    double.TryParse(latlng[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var lng))
                {
                    var here = new JsonObject { ["Lat"] = lat, ["Lng"] = lng };
                    place = Places(state).Select(p => (p, miles: Miles(here, p))).Where(x => x.miles <= SameAreaMiles).OrderBy(x => x.miles).Select(x => x.p).FirstOrDefault();
                }
                else
                    place = Find(state, Wire.Query(context, "address") ?? "");
                if (place == null)
                    return Answer("results", new JsonArray());
                var result = new JsonObject
                {
                    ["address_components"] = Components(place),
                    ["geometry"] = new JsonObject { ["location"] = new JsonObject { ["lat"] = (double)place["Lat"], ["lng"] = (double)place["Lng"] } },
                    ["place_id"] = PlaceId(place, ""),
                };
                return Answer("results", new JsonArray(result));
            });

            app.MapGet("/maps/api/place/autocomplete/json", (HttpContext context) =>
            {
                // "street, city ..." or the start of a city or ZIP: the street is the part before the place.
                var parts = (Wire.Query(context, "input") ?? "").Split(',', StringSplitOptions.TrimEntries | StringSplitOptions.RemoveEmptyEntries);
                var last = parts.LastOrDefault() ?? "";
                var street = parts.Length > 1 ? parts[0] : "";
                var named = Find(state, string.Join(" ", parts.Skip(street.Length > 0 ? 1 : 0)));
                var predictions = new JsonArray();
                foreach (var place in Places(state).Where(p => p == named || (last.Length >= 2 &&
                             (((string)p["City"]).StartsWith(last, StringComparison.OrdinalIgnoreCase) || ((string)p["Zip"]).StartsWith(last, StringComparison.Ordinal)))))
                {
                    var where = $"{(string)place["City"]}, {(string)place["State"]} {(string)place["Zip"]}, {(string)place["Country"]}";
                    predictions.Add(new JsonObject
                    {
                        ["description"] = street.Length > 0 ? street + ", " + where : where,
                        ["place_id"] = PlaceId(place, street),
                    });
                }
                return Answer("predictions", predictions);
            });

            app.MapGet("/maps/api/place/details/json", (HttpContext context) =>
            {
                // place_id is "place:<zip>:<street>", as this server hands it out.
                var id = (Wire.Query(context, "placeid") ?? "").Split(':', 3);
                var place = id.Length == 3 && id[0] == "place" ? Places(state).FirstOrDefault(p => (string)p["Zip"] == id[1]) : null;
                if (place == null)
                    return Answer("result", null);
                return Answer("result", new JsonObject
                {
                    ["name"] = id[2].Length > 0 ? id[2] : (string)place["City"],
                    ["address_components"] = Components(place),
                });
            });
        }

        public static IEnumerable<JsonObject> Places(ServerState state) => state.Seed["Places"].AsArray().OfType<JsonObject>();

        /// <summary>The place whose ZIP the text holds, else the one whose city it names.</summary>
        static JsonObject Find(ServerState state, string text)
        {
            var words = text.Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries);
            return Places(state).FirstOrDefault(p => words.Contains((string)p["Zip"])) ??
                   Places(state).FirstOrDefault(p => (" " + string.Join(" ", words) + " ").Contains(" " + (string)p["City"] + " ", StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Great-circle distance in miles between two places with Lat and Lng.</summary>
        public static double Miles(JsonObject from, JsonObject to)
        {
            double Rad(JsonNode degrees) => (double)degrees * Math.PI / 180;
            double dLat = Rad(to["Lat"]) - Rad(from["Lat"]), dLng = Rad(to["Lng"]) - Rad(from["Lng"]);
            var a = Math.Pow(Math.Sin(dLat / 2), 2) + Math.Cos(Rad(from["Lat"])) * Math.Cos(Rad(to["Lat"])) * Math.Pow(Math.Sin(dLng / 2), 2);
            return 3958.8 * 2 * Math.Asin(Math.Sqrt(a));
        }

        static string PlaceId(JsonObject place, string street) => $"place:{(string)place["Zip"]}:{street}";

        static JsonArray Components(JsonObject place)
        {
            JsonObject Component(string name, string type) =>
                new JsonObject { ["long_name"] = name, ["short_name"] = name, ["types"] = new JsonArray(type) };
            return new JsonArray(
                Component((string)place["City"], "locality"),
                Component((string)place["State"], "administrative_area_level_1"),
                Component((string)place["Zip"], "postal_code"),
                Component((string)place["Country"], "country"));
        }

        /// <summary>Google's answer: OK with what was found, ZERO_RESULTS when nothing was.</summary>
        static IResult Answer(string field, JsonNode found)
        {
            var none = found == null || (found is JsonArray list && list.Count == 0);
            return Wire.Json(new JsonObject { ["status"] = none ? "ZERO_RESULTS" : "OK", [field] = found });
        }
    }
}

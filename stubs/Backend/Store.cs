// Stand-in for the servers' databases: one JSON document in the app's data folder (backend-store.json), loaded at
// start and written whole after each change, so a later start with the same data folder sees what an earlier one did.
//
// Lists (arrays of objects, PascalCase fields) shared by the areas:
//   Constituents   ConstituentId, UID, FirstName, LastName, Email, Phone, Address{Street1, Street2, City, State, Zip, Country}
//   Sessions       AccessToken, RefreshToken, ExpiresAt, ClientId, DeviceId, ConstituentId, EventId, TeamId
//   IdentityTokens AccessToken, ExpiresAt
//   Registrations  EventId, ConstituentId, TeamId (null: none), ParticipationRole (int), FeePaid, PersonalGoal, Details (as sent), RegisteredAt
//   Teams          TeamId, EventId, TeamName, CaptainConsId, CompanyId, TeamGoal
//   Donations      DonationId, CorellationId, EventId, TeamId, ConstituentId (credited), Amount, GiftDate, Anonymous, TeamGift,
//                  EventGift, PaymentType, Donor (as sent), ReceiptType, EmployerMatchingCompanyId
// An area adds its own fields to these objects, or lists of its own.
using System;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace Backend
{
    public sealed class Store
    {
        private readonly string _path;

        private Store(string path, JsonObject root)
        {
            _path = path;
            Root = root;
        }

        public JsonObject Root { get; }

        public static Store Load(string path) =>
            new Store(path, File.Exists(path) ? (JsonObject)JsonNode.Parse(File.ReadAllText(path)) : new JsonObject());

        /// <summary>The named list, made empty the first time it is asked for.</summary>
        public JsonArray List(string name) => Root[name] as JsonArray ?? (JsonArray)(Root[name] = new JsonArray());

        public JsonObject Find(string list, Func<JsonObject, bool> match) => List(list).OfType<JsonObject>().FirstOrDefault(match);

        /// <summary>The next number of a counter kept in the store, as text (ids are strings on the wire).</summary>
        public string NextId(string counter, long first)
        {
            var counters = Root["Counters"] as JsonObject ?? (JsonObject)(Root["Counters"] = new JsonObject());
            var next = counters[counter] is JsonNode n ? (long)n + 1 : first;
            counters[counter] = next;
            return next.ToString();
        }

        public void Save()
        {
            var temp = _path + ".tmp";
            File.WriteAllText(temp, Root.ToJsonString(new JsonSerializerOptions { WriteIndented = true }));
            File.Move(temp, _path, true);
        }
    }

    /// <summary>The sign-in service's accounts, as its stand-in (the SDK's Java half) keeps them in signin-accounts.json.</summary>
    public static class SignInAccounts
    {
        public const string FileName = "signin-accounts.json";

        public static JsonObject FindByUid(string dataFolder, string uid)
        {
            var path = Path.Combine(dataFolder, FileName);
            if (!File.Exists(path))
                return null;
            var accounts = JsonNode.Parse(File.ReadAllText(path))?["Accounts"] as JsonArray;
            return accounts?.OfType<JsonObject>().FirstOrDefault(a => (string)a["UID"] == uid);
        }
    }
}

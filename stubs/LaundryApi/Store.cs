// Stand-in for the app's web API storage: the in-memory store of LaundryApi, filled from seed.json at start.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;

namespace LaundryApi
{
    public class Store
    {
        public readonly JsonObject Seed;
        // The signed-in user of each bearer token; the empty token is the anonymous user's.
        public readonly Dictionary<string, JsonObject> Users = new Dictionary<string, JsonObject>();
        // Customer and payment-method ids whose charges the billing stand-in answers paid (set by tests only).
        public readonly HashSet<string> Paid = new HashSet<string>();
        public readonly Dictionary<string, byte[]> Pictures = new Dictionary<string, byte[]>();
        readonly Dictionary<string, JsonArray> lists = new Dictionary<string, JsonArray>();
        int next;

        public Store(string seedFile) => Seed = JsonNode.Parse(File.ReadAllText(seedFile)).AsObject();

        public string NewId() => (++next).ToString();

        // A kind of record; token null for the shared ones (billing), else the user's own.
        public JsonArray Of(string kind, string token = null)
        {
            var key = kind + "|" + token;
            return lists.TryGetValue(key, out var a) ? a : lists[key] = new JsonArray();
        }

        public IEnumerable<JsonObject> Seeded(string kind) => Seed[kind].AsArray().Select(n => n.AsObject());

        public static IEnumerable<JsonObject> All(JsonArray a) => a.Select(n => n.AsObject());

        public static JsonObject Find(IEnumerable<JsonObject> a, string key, string value) => a.FirstOrDefault(o => Str(o[key]) == value);

        public static string Str(JsonNode n) => n == null ? null : n.GetValueKind() == JsonValueKind.String ? n.GetValue<string>() : n.ToJsonString();

        public static decimal Num(JsonNode n) => n == null || n.GetValueKind() != JsonValueKind.Number ? 0 : decimal.Parse(n.ToJsonString(), CultureInfo.InvariantCulture);

        public static DateTime? Date(JsonNode n) => Str(n) is string s && DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out var d) ? d : null;

        public static string Stamp(DateTime d) => d.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);

        public static string Token(HttpRequest r)
        {
            var h = r.Headers.Authorization.ToString();
            return h.StartsWith("Bearer ") ? h.Substring(7) : "";
        }

        public static async Task<JsonObject> Body(HttpRequest r) => JsonNode.Parse(await new StreamReader(r.Body).ReadToEndAsync()).AsObject();

        public static void Merge(JsonObject into, JsonObject from, params string[] keys)
        {
            foreach (var p in from.ToList())
                if (keys.Length == 0 || keys.Contains(p.Key))
                    into[p.Key] = p.Value?.DeepClone();
        }

        public static IResult Json(JsonNode n, int status = 200) => n == null ? Results.NotFound() : Results.Text(n.ToJsonString(), "application/json", null, status);

        public static IResult Json(IEnumerable<JsonObject> l) => Json(new JsonArray(l.Select(o => (JsonNode)o.DeepClone()).ToArray()));
    }
}

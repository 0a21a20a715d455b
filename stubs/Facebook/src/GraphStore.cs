// Stand-in for Facebook's Graph API server: answers requests from a local Graph store, a JSON file named
// by the environment variable FACEBOOK_GRAPH_STORE, and writes what requests change back to it.
// Store: { "apps":   { "<app id>": { "name", "secret" } },
//          "users":  { "<user id>": { "name", "feed": [ <post> ], "messages": [ <message> ] } },
//          "tokens": { "<token>": { "app_id", "user_id" (none for app tokens), "issued_at", "expires_at"
//                      (unix, 0 = never), "scopes": [ ... ], "revoked" } } }
// A post is a Graph post (id, from, created_time in ISO 8601, message, link, ...; "comments": {"data"});
// a message has message_id, author_id, subject, body, created_time (unix).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Facebook
{
    internal static class GraphStore
    {
        public const string Variable = "FACEBOOK_GRAPH_STORE";
        private static readonly object gate = new object();

        public static object Request(string method, string path, IDictionary<string, object> parameters, string token)
        {
            var file = Environment.GetEnvironmentVariable(Variable);
            if (string.IsNullOrEmpty(file) || !File.Exists(file))
                throw new InvalidOperationException("Graph store not found; set " + Variable + ".");
            lock (gate)
            {
                JObject store;
                using (var reader = new JsonTextReader(File.OpenText(file)) { DateParseHandling = DateParseHandling.None })
                    store = JObject.Load(reader);
                var request = new Call(store, parameters, token);
                var answer = request.Answer(method, path.Split('/'));
                if (request.Changed)
                    File.WriteAllText(file, store.ToString());
                return ToJson(answer);
            }
        }

        private static object ToJson(JToken token)
        {
            switch (token.Type)
            {
                case JTokenType.Object:
                    var o = new JsonObject();
                    foreach (var p in ((JObject)token).Properties())
                        o[p.Name] = ToJson(p.Value);
                    return o;
                case JTokenType.Array:
                    return token.Select(ToJson).ToList();
                default:
                    return ((JValue)token).Value;
            }
        }

        private sealed class Call
        {
            private readonly JObject store;
            private readonly IDictionary<string, object> p;
            private readonly string token;

            public Call(JObject store, IDictionary<string, object> parameters, string token)
            {
                this.store = store;
                p = parameters;
                this.token = token;
            }

            public bool Changed { get; private set; }

            private static long Now => DateTimeOffset.UtcNow.ToUnixTimeSeconds();

            private string Param(string name) => p.TryGetValue(name, out var v) ? Convert.ToString(v, CultureInfo.InvariantCulture) : null;

            private JObject Section(string name) => (JObject)(store[name] ?? (store[name] = new JObject()));

            public JToken Answer(string method, string[] path)
            {
                if (method == "GET" && path[0] == "oauth" && path.Length == 2 && path[1] == "access_token")
                    return AccessToken();
                if (method == "GET" && path.Length == 1 && path[0] == "debug_token")
                    return DebugToken();
                if (path.Length == 1 && method == "GET" && Section("apps")[path[0]] is JObject app)
                    return new JObject { ["id"] = path[0], ["name"] = app["name"] };

                var tokenInfo = Validate(token);
                var userId = (string)tokenInfo["user_id"];
                var node = path[0] == "me" ? userId : path[0];
                var user = node == null ? null : Section("users")[node] as JObject;
                if (user != null && node != userId)
                    throw new FacebookOAuthException("The user has not authorized this application to read this user's data.");

                if (user != null && path.Length == 1 && method == "GET")
                    return new JObject { ["id"] = node, ["name"] = user["name"] };
                if (user != null && path.Length == 2)
                {
                    if (path[1] == "permissions" && method == "DELETE")
                        return Revoke(userId, (string)tokenInfo["app_id"]);
                    if (path[1] == "feed" && method == "GET")
                        return Page("me/feed", Require(tokenInfo, "read_stream", user, "feed"),
                            item => DateTimeConvertor.ToUnixTime(DateTimeConvertor.FromIso8601FormattedDateTime((string)item["created_time"])));
                    if (path[1] == "messages" && method == "GET")
                        return Page("me/messages", Require(tokenInfo, "read_mailbox", user, "messages"), item => (double)item["created_time"]);
                    if (path[1] == "feed" && method == "POST")
                        return Add(Require(tokenInfo, "publish_actions", user, "feed"), node + "_", node, user, "status");
                }
                if (user == null && userId != null)
                {
                    var owner = (JObject)Section("users")[userId];
                    var post = ((JArray)owner["feed"] ?? new JArray()).OfType<JObject>().FirstOrDefault(x => (string)x["id"] == path[0]);
                    if (post != null && path.Length == 2 && path[1] == "comments" && method == "POST")
                    {
                        var comments = (JObject)(post["comments"] ?? (post["comments"] = new JObject { ["data"] = new JArray() }));
                        return Add(Require(tokenInfo, "publish_actions", comments, "data"), path[0] + "_", userId, owner, null);
                    }
                }
                throw new NotSupportedException("Unsupported " + method.ToLowerInvariant() + " request: " + string.Join("/", path));
            }

            /// <summary>The token's record if it is valid, else the OAuth error Facebook gives.</summary>
            private JObject Validate(string value)
            {
                if (string.IsNullOrEmpty(value))
                    throw new FacebookOAuthException("An active access token must be used to query information about the current user.");
                var info = Section("tokens")[value] as JObject;
                if (info == null)
                    throw new FacebookOAuthException("Invalid OAuth access token.");
                if ((bool?)info["revoked"] == true)
                    throw new FacebookOAuthException("Error validating access token: The user has not authorized application " + info["app_id"] + ".");
                var expires = (long?)info["expires_at"] ?? 0;
                if (expires != 0 && expires <= Now)
                    throw new FacebookOAuthException("Error validating access token: Session has expired.");
                return info;
            }

            private JArray Require(JObject tokenInfo, string scope, JObject owner, string edge)
            {
                var scopes = (JArray)tokenInfo["scopes"] ?? new JArray();
                if (!scopes.Any(s => (string)s == scope))
                    throw new FacebookOAuthException("(#200) Requires extended permission: " + scope);
                return (JArray)(owner[edge] ?? (owner[edge] = new JArray()));
            }

            private JToken AccessToken()
            {
                var app = Section("apps")[Param("client_id") ?? ""] as JObject;
                if (app == null || (string)app["secret"] != Param("client_secret"))
                    throw new FacebookOAuthException("Error validating client secret.");
                var record = new JObject { ["app_id"] = Param("client_id"), ["issued_at"] = Now, ["expires_at"] = 0 };
                switch (Param("grant_type"))
                {
                    case "client_credentials":
                        break;
                    case "fb_exchange_token":
                        var old = Validate(Param("fb_exchange_token"));
                        if ((string)old["app_id"] != Param("client_id") || old["user_id"] == null)
                            throw new FacebookOAuthException("Invalid fb_exchange_token.");
                        record["user_id"] = old["user_id"];
                        record["scopes"] = old["scopes"];
                        record["expires_at"] = Now + 60 * 24 * 3600;
                        break;
                    // Only client_credentials and fb_exchange_token are served here. A request
                    // that exchanges a login dialog code, which the Graph answers at
                    // oauth/access_token, ends here as Unsupported grant_type.
                    default:
                        throw new FacebookOAuthException("Unsupported grant_type.");
                }
                var value = Param("client_id") + "|" + Guid.NewGuid().ToString("N");
                Section("tokens")[value] = record;
                Changed = true;
                var answer = new JObject { ["access_token"] = value, ["token_type"] = "bearer" };
                if ((long)record["expires_at"] != 0)
                    answer["expires_in"] = (long)record["expires_at"] - Now;
                return answer;
            }

            private JToken DebugToken()
            {
                Validate(token);
                // The data holds only is_valid, issued_at and expires_at, while the Graph's
                // debug_token also gives the token's app, user and scopes.
                var data = new JObject { ["is_valid"] = false };
                try
                {
                    var info = Validate(Param("input_token"));
                    data["is_valid"] = true;
                    data["issued_at"] = info["issued_at"];
                    data["expires_at"] = info["expires_at"];
                }
                catch (FacebookOAuthException)
                {
                }
                return new JObject { ["data"] = data };
            }

            /// <summary>DELETE me/permissions: the user takes the app's authorisation back, and every token of it dies.</summary>
            private JToken Revoke(string userId, string appId)
            {
                foreach (var record in Section("tokens").Properties().Select(x => x.Value).OfType<JObject>())
                    if ((string)record["user_id"] == userId && (string)record["app_id"] == appId)
                        record["revoked"] = true;
                Changed = true;
                return new JObject { ["success"] = true };
            }

            /// <summary>An edge's items, newest first, from since (unix) on, limit at a time from offset, with the next page's URL.</summary>
            private JToken Page(string edge, JArray items, Func<JObject, double> time)
            {
                var since = double.Parse(Param("since") ?? "0", CultureInfo.InvariantCulture);
                var limit = int.Parse(Param("limit") ?? "25", CultureInfo.InvariantCulture);
                var offset = int.Parse(Param("offset") ?? "0", CultureInfo.InvariantCulture);
                var all = items.OfType<JObject>().Where(x => time(x) >= since).OrderByDescending(time).ToList();
                var answer = new JObject { ["data"] = new JArray(all.Skip(offset).Take(limit)) };
                if (offset + limit < all.Count)
                    answer["paging"] = new JObject
                    {
                        ["next"] = string.Format(CultureInfo.InvariantCulture, "https://graph.facebook.com/{0}?since={1}&limit={2}&offset={3}", edge, since, limit, offset + limit)
                    };
                return answer;
            }

            /// <summary>POST of a feed post or comment: recorded with a new id, the author and the time.</summary>
            private JToken Add(JArray list, string idPrefix, string authorId, JObject author, string type)
            {
                if (string.IsNullOrEmpty(Param("message")))
                    throw new ArgumentException("(#100) Missing message.");
                var id = idPrefix + (list.Count + 1) + "_" + Now;
                var item = new JObject
                {
                    ["id"] = id,
                    ["from"] = new JObject { ["id"] = authorId, ["name"] = author["name"] },
                    ["message"] = Param("message"),
                    ["created_time"] = DateTimeConvertor.ToIso8601FormattedDateTime(DateTime.UtcNow)
                };
                if (type != null)
                    item["type"] = type;
                list.Add(item);
                Changed = true;
                return new JObject { ["id"] = id };
            }
        }
    }
}

// Stand-in for the Facebook C# SDK's FacebookClient: Graph requests (answered by the local Graph store,
// see GraphStore.cs), the OAuth dialog URL, and parsing the dialog's redirect URL.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace Facebook
{
    public class FacebookClient
    {
        public string AppId { get; set; }
        public string AppSecret { get; set; }
        public string AccessToken { get; set; }

        public object Get(string path)
        {
            return Get(path, null);
        }

        public object Get(string path, object parameters)
        {
            return Request("GET", path, parameters);
        }

        public object Post(string path, object parameters)
        {
            return Request("POST", path, parameters);
        }

        public object Delete(string path, object parameters)
        {
            return Request("DELETE", path, parameters);
        }

        /// <summary>The OAuth dialog URL with the given parameters (client_id, redirect_uri, scope, ...).</summary>
        public Uri GetLoginUrl(object parameters)
        {
            var query = string.Join("&", ToDictionary(parameters)
                .Select(p => p.Key + "=" + Uri.EscapeDataString(Convert.ToString(p.Value))));
            return new Uri("https://www.facebook.com/dialog/oauth?" + query);
        }

        /// <summary>
        /// Reads the dialog's redirect: a token and its expiry (fragment or query) or an error with its
        /// description and reason. False when the URL carries neither, i.e. is not the callback.
        /// </summary>
        public bool TryParseOAuthCallbackUrl(Uri url, out FacebookOAuthResult facebookOAuthResult)
        {
            var values = HttpUtility.ParseQueryString(url.Query.TrimStart('?'));
            values.Add(HttpUtility.ParseQueryString(url.Fragment.TrimStart('#')));
            facebookOAuthResult = null;
            if (!string.IsNullOrEmpty(values["access_token"]))
            {
                double seconds;
                var expires = double.TryParse(values["expires_in"], out seconds) && seconds > 0
                    ? DateTime.UtcNow.AddSeconds(seconds) : DateTime.MaxValue;
                facebookOAuthResult = new FacebookOAuthResult(values["access_token"], expires, null, null, null);
            }
            else if (values["error"] != null || values["error_reason"] != null)
            {
                facebookOAuthResult = new FacebookOAuthResult(null, DateTime.MinValue,
                    values["error"], values["error_description"], values["error_reason"]);
            }
            return facebookOAuthResult != null;
        }

        private object Request(string method, string path, object parameters)
        {
            var values = ToDictionary(parameters);
            // A full Graph URL (a paging link) carries its parameters in its query.
            var uri = new Uri(new Uri("https://graph.facebook.com/"), path.TrimStart('/'));
            var query = HttpUtility.ParseQueryString(uri.Query);
            foreach (string key in query)
                if (!values.ContainsKey(key))
                    values[key] = query[key];
            object token;
            if (!values.TryGetValue("access_token", out token))
                token = AccessToken;
            values.Remove("access_token");
            return GraphStore.Request(method, uri.AbsolutePath.Trim('/'), values, (string)token);
        }

        private static IDictionary<string, object> ToDictionary(object parameters)
        {
            var result = new Dictionary<string, object>();
            if (parameters is IDictionary<string, object> dictionary)
                foreach (var pair in dictionary)
                    result[pair.Key] = pair.Value;
            else if (parameters != null)
                foreach (var property in parameters.GetType().GetProperties())
                    result[property.Name] = property.GetValue(parameters, null);
            foreach (var key in result.Where(p => p.Value == null).Select(p => p.Key).ToList())
                result.Remove(key);
            return result;
        }
    }
}

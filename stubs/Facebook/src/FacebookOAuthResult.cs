// Stand-in for the Facebook C# SDK's FacebookOAuthResult: what an OAuth redirect URL carried.
using System;

namespace Facebook
{
    public sealed class FacebookOAuthResult
    {
        internal FacebookOAuthResult(string accessToken, DateTime expires, string error, string errorDescription, string errorReason)
        {
            AccessToken = accessToken;
            Expires = expires;
            Error = error;
            ErrorDescription = errorDescription;
            ErrorReason = errorReason;
        }

        public bool IsSuccess => !string.IsNullOrEmpty(AccessToken);
        public string AccessToken { get; }
        public DateTime Expires { get; }
        public string Error { get; }
        public string ErrorDescription { get; }
        public string ErrorReason { get; }
    }
}

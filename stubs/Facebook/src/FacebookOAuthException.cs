// Stand-in for the Facebook C# SDK's exceptions: a Graph error answer, and the OAuth kind of it (bad,
// expired or revoked token, missing permission).
using System;

namespace Facebook
{
    public class FacebookApiException : Exception
    {
        public FacebookApiException(string message, string errorType, int errorCode, int errorSubcode = 0)
            : base(string.Format("({0} - #{1}) {2}", errorType, errorCode, message))
        {
            ErrorType = errorType;
            ErrorCode = errorCode;
            ErrorSubcode = errorSubcode;
        }

        public string ErrorType { get; }
        public int ErrorCode { get; }
        public int ErrorSubcode { get; }
    }

    public class FacebookOAuthException : FacebookApiException
    {
        public FacebookOAuthException(string message, int errorCode, int errorSubcode = 0)
            : base(message, "OAuthException", errorCode, errorSubcode)
        {
        }
    }
}

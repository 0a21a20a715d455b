// Stand-in for the Facebook C# SDK's FacebookOAuthException: the Graph's answer to a bad, expired or
// revoked token or a missing permission.
using System;

namespace Facebook
{
    public class FacebookOAuthException : Exception
    {
        public FacebookOAuthException(string message)
            : base(message)
        {
        }
    }
}

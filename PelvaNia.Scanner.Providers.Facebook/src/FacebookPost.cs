using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Facebook;

namespace PelvaNia.Scanner.Providers.Facebook
{
    /// <summary>
    /// Represents a Facebook Graph API Post.
    /// </summary>
    [ComVisible(false)]
    public sealed partial class FacebookPost : IFacebookObject
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the FacebookPost class.
        /// </summary>
        /// <param name="post">Facebook Graph API post result.</param>
        public FacebookPost(dynamic post)
        {
            // Every field is optional in the result, so a missing key leaves its property null, or
            // the date DateTime.MinValue, as for a message.
            Id = post.ContainsKey("id") ? post["id"] : null;
            // Only the author's id is kept here; the author's name is read from the same "from"
            // object below.
            From = post.ContainsKey("from") ? post["from"]["id"] : null;
            Date = post.ContainsKey("created_time") ? DateTimeConvertor.FromIso8601FormattedDateTime(post["created_time"]) : DateTime.MinValue;
            Message = post.ContainsKey("message") ? post["message"] : null;
            Story = post.ContainsKey("story") ? post["story"] : null;
            Type = post.ContainsKey("type") ? post["type"] : null;

            //Source.
            Name = post.ContainsKey("from") ? post["from"]["name"] : null;
            // Prefers "caption" and falls back to "subject" only when "caption" is absent, so a
            // post carrying both keeps its caption.
            Caption = post.ContainsKey("caption") ? post["caption"] : post.ContainsKey("subject") ? post["subject"] : null;
            Description = post.ContainsKey("description") ? post["description"] : null;
            Link = post.ContainsKey("link") ? post["link"] : null;
            // Calls ToString on the source value, unlike the other fields, which are assigned as
            // returned.
            Source = post.ContainsKey("source") ? post["source"].ToString() : null;

            //Tools
            BadUrls = new List<string>();
        }
        #endregion
    }
}

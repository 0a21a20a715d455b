/*
 * Builds a message from a dynamic key-value record, copying each known key into a property and
 * leaving it null, or DateTime.MinValue for the date, when the key is absent.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Facebook;
using PelvaNia.Scanner.Providers;
using PelvaNia.Scanner.Serialization;
using PelvaNia.Scanner.Providers.Properties;

namespace PelvaNia.Scanner.Providers.Facebook
{
	#region FacebookMessage

	[ComVisible(false)]
	public sealed partial class FacebookMessage : IFacebookObject
	{
		/// <summary>
		/// The record is bound at runtime, so it must offer ContainsKey and a string indexer.
		/// </summary>
		public FacebookMessage(dynamic post)
		{
			this.BadUrls = new List<string>();
			this.Caption = post.ContainsKey("subject") ? post["subject"] : null;
			this.Date = post.ContainsKey("created_time")
				? DateTimeConvertor.FromUnixTime(post["created_time"])
				: DateTime.MinValue;
			this.Id = post.ContainsKey("message_id") ? post["message_id"] : null;
			// Only the author id is passed through ToString before it is assigned.
			this.From = post.ContainsKey("author_id") ? post["author_id"].ToString() : null;
			this.Message = post.ContainsKey("body") ? post["body"] : null;
			this.Type = Resources.TypeMessage;
		}
	}	
	#endregion
}

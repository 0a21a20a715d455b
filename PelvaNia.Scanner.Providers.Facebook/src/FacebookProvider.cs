/*
 * Scans the signed-in user's Facebook feed and messages for bad URLs and returns one Result. Scan
 * reads the user's name first, then pages through each edge in ScanEdge, passing every post or
 * message to ScanItem, which asks the engine about its text and, on a hit, records an Item and may
 * comment. Every Graph or engine call goes through Try, so failures land in a shared error list
 * instead of ending the scan. The Result, item list and error list are created in Scan and passed
 * down, and the events fire in order: start, progress after each item, completion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Facebook;
using Infrastructure;
using PelvaNia.Authentication;
using PelvaNia.Configuration;
using PelvaNia.Engine.Interfaces;
using PelvaNia.Scanner.Providers.Properties;
using PelvaNia.Scanner.Serialization;

namespace PelvaNia.Scanner.Providers.Facebook
{
    [ComVisible(false)]
    public delegate void ScanStartedEventHandler(string providerName);

    [ComVisible(false)]
    public delegate void ProgressChangedEventHandler(long itemsScanned, long itemsFound);

    [ComVisible(false)]
    public delegate void ScanCompletedEventHandler(long itemsScanned, long itemsFound);

    /// <summary>
    /// Scans the signed-in user's Facebook posts and messages for bad URLs. A derived plug-in supplies
    /// the engine that judges the text; the events match IScannerEvent, the plug-in's COM source.
    /// </summary>
    [ComVisible(true)]
    public abstract class FacebookProvider : ISocialNetworkScanner
    {
        #region Properties

        /// <summary>
        /// Authentication, Configuration and Engine must all be set before Scan, which reads each
        /// of them without a null check.
        /// </summary>
        public IAuthentication Authentication { get; set; }

        public IConfiguration Configuration { get; set; }

        public IEngine Engine { get; set; }

        #endregion

        #region Events

        public event ScanStartedEventHandler ScanStarted;

        public event ProgressChangedEventHandler ProgressChanged;

        public event ScanCompletedEventHandler ScanCompleted;

        #endregion

        #region Public methods

        /// <summary>
        /// Reads the posts and messages of the last MaxDaysToScan days (at most MaxPostsToScan of
        /// each, BatchSize per request), checks each one's text through the engine, comments a post
        /// with bad URLs and posts to the feed where the settings allow it. Graph and engine errors
        /// are recorded in the result's Errors.
        /// </summary>
        public Result Scan()
        {
            var result = new Result { ProviderName = Resources.ProviderName, StartTime = DateTime.Now };
            var items = new List<Item>();
            var errors = new List<error>();
            ScanStarted?.Invoke(result.ProviderName);

            var fb = new FacebookClient { AccessToken = (string)Authentication.AccessToken };
            // If the user lookup fails, no edge is scanned: the result has no items and one error
            // from UserPath.
            if (Try(errors, Resources.UserPath, () => result.UserName = (string)((IDictionary<string, object>)fb.Get(Resources.UserPath))["name"]))
            {
                // Only items newer than MaxDaysToScan days before now (UTC) are asked for; for
                // example, 7 means the last week.
                var since = DateTimeConvertor.ToUnixTime(DateTime.UtcNow.AddDays(-Configuration.MaxDaysToScan));
                ScanEdge(fb, Resources.FeedPath, since, post => new FacebookPost(post), result, items, errors);
                ScanEdge(fb, Resources.MessagesPath, since, message => new FacebookMessage(message), result, items, errors);

                // The feed message is posted only when at least one item held bad URLs.
                if (items.Count > 0 && Configuration.AllowPostToFeed)
                {
                    Try(errors, Resources.FeedPath, () => fb.Post(Resources.FeedPath, new { message = Configuration.MessageForFeed }));
                }
            }

            result.Items = items.ToArray();
            // Errors stays null when nothing failed, not an empty list.
            result.Errors = errors.Count > 0 ? new Errors { errors = errors.ToArray() } : null;
            result.EndTime = DateTime.Now;
            ScanCompleted?.Invoke(result.ItemsScanned, result.ItemsFound);
            return result;
        }

        #endregion

        #region Private methods

        [Obfuscation(Exclude = false)]
        private void ScanEdge(FacebookClient fb, string path, double since, Func<object, IFacebookObject> create,
            Result result, List<Item> items, List<error> errors)
        {
            var source = path;
            // These parameters apply only to the first request; later requests follow the paging
            // URL.
            object parameters = new { since, limit = Configuration.BatchSize };
            var read = 0;
            // The read counter runs across pages, so MaxPostsToScan caps the whole edge; zero or
            // less reads nothing.
            while (path != null && read < Configuration.MaxPostsToScan)
            {
                dynamic page = null;
                // A failed page ends only this edge; items already scanned are kept.
                if (!Try(errors, source, () => page = fb.Get(path, parameters)))
                {
                    return;
                }

                foreach (var data in page["data"])
                {
                    // With MaxPostsToScan 3 and BatchSize 2, the first page scans two items, the
                    // second scans one, then read reaches 3 and the loop stops.
                    if (read++ >= Configuration.MaxPostsToScan)
                    {
                        break;
                    }
                    ScanItem(fb, (IFacebookObject)create(data), result, items, errors);
                }

                // The next page's URL carries its own parameters.
                path = page.ContainsKey("paging") && page["paging"].ContainsKey("next") ? (string)page["paging"]["next"] : null;
                parameters = null;
            }
        }

        [Obfuscation(Exclude = false)]
        private void ScanItem(FacebookClient fb, IFacebookObject item, Result result, List<Item> items, List<error> errors)
        {
            // The non-empty text fields are joined by newlines; an item with none is counted as
            // scanned but never sent to the engine.
            var text = string.Join(Environment.NewLine, new[] { item.Message, item.Story, item.Caption, item.Description, item.Link, item.Source }
                .Where(s => !string.IsNullOrEmpty(s)));
            BadUrls badUrls = null;
            result.ItemsScanned++;
            // The engine answers with XML read into BadUrls; an item counts as found only when
            // that list has at least one URL.
            if (text.Length > 0 && Try(errors, item.Id, () => badUrls = XmlUtils.Deserialize<BadUrls>(Engine.ScanForBadUrls(text)))
                && badUrls != null && badUrls.Urls != null && badUrls.Urls.Length > 0)
            {
                result.ItemsFound++;
                items.Add(new Item
                {
                    Id = item.Id,
                    Type = item.Type,
                    Date = item.Date,
                    Author = item.Name ?? item.From,
                    Link = item.Link,
                    BadUrls = badUrls
                });

                // Only posts get a comment; messages are recorded but left alone.
                if (item is FacebookPost && Configuration.AllowAddComment)
                {
                    var comments = string.Format(Resources.CommentsPathFormat, item.Id);
                    Try(errors, comments, () => fb.Post(comments, new { message = Configuration.MessageForComment }));
                }
            }
            ProgressChanged?.Invoke(result.ItemsScanned, result.ItemsFound);
        }

        /// <summary>
        /// Runs a step; a failure is recorded against its source and gives false.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private static bool Try(List<error> errors, string source, Action step)
        {
            try
            {
                step();
                return true;
            }
            catch (Exception e)
            {
                // Every exception is caught; only its message is kept, under the given source.
                errors.Add(new error { Source = source, Description = e.Message });
                return false;
            }
        }

        #endregion
    }
}

/*
 * Holds the fields of one scanned item as plain internal properties with no logic, so only code in
 * this assembly can set or read them.
 */
using System;
using System.Collections.Generic;
using Facebook;


namespace PelvaNia.Scanner.Providers.Facebook
{
    /// <summary>
    /// Keeps this public type hidden from COM clients.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class IFacebookObject
    {
        internal IEnumerable<string> BadUrls { get; set; }
        internal string Caption { get; set; }
        /// <summary>
        /// Is DateTime.MinValue until something assigns it.
        /// </summary>
        internal DateTime Date { get; set; }
        internal string Description { get; set; }
        internal string From { get; set; }
        internal string Id { get; set; }
        internal string Link { get; set; }
        internal string Message { get; set; }
        internal string Name { get; set; }
        internal string Permalink { get; set; }
        internal string Source { get; set; }
        internal string Story { get; set; }
        internal string Type { get; set; }
    }
}

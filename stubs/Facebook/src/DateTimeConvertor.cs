// Stand-in for the Facebook C# SDK's DateTimeConvertor: Graph times as UTC DateTime values.
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Facebook
{
    public static class DateTimeConvertor
    {
        private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>Seconds since 1970-01-01 UTC.</summary>
        public static DateTime FromUnixTime(double unixTime)
        {
            return Epoch.AddSeconds(unixTime);
        }

        public static DateTime FromUnixTime(string unixTime)
        {
            return FromUnixTime(double.Parse(unixTime, CultureInfo.InvariantCulture));
        }

        public static double ToUnixTime(DateTime dateTime)
        {
            return Math.Floor((dateTime.ToUniversalTime() - Epoch).TotalSeconds);
        }

        /// <summary>The Graph's ISO 8601 form, e.g. 2024-05-01T10:00:00+0000.</summary>
        public static DateTime FromIso8601FormattedDateTime(string iso8601DateTime)
        {
            var text = Regex.Replace(iso8601DateTime, @"([+-]\d\d)(\d\d)$", "$1:$2");
            return DateTimeOffset.Parse(text, CultureInfo.InvariantCulture).UtcDateTime;
        }

        internal static string ToIso8601FormattedDateTime(DateTime dateTime)
        {
            return dateTime.ToUniversalTime().ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "+0000";
        }
    }
}

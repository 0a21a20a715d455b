using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace PelvaNia.Authentication
{
	/// <summary>
	/// A class to store user settings.
	/// </summary>
    [Serializable]
    [ComVisible(false)]
    [XmlRoot("UserSettings")]
    [XmlType("UserSettings")]
    public sealed class UserSettings
    {
        /// <summary>
        /// Gets or sets the access token.
        /// </summary>
        /// <value>A string containing the access token.</value>
        public string AccessToken { get; set; }

        /// <summary>
        /// Gets or sets the application access token.
        /// </summary>
        /// <value>A string containing the application access token.</value>
        public string ApplicationAccessToken { get; set; }
    }
}

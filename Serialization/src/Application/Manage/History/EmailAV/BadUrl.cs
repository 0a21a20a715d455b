/*
 * Wraps one URL as a nested BadUrl text element; a null Url writes no child.
 */
#region

using System;
using System.Xml.Serialization;

#endregion

namespace Serialization.Application.Manage.History.EmailAV
{
    [XmlType("BadUrl"), Serializable]
    public sealed class BadUrl
    {
        public BadUrl()
        {
        }

        [XmlElement("BadUrl")]
        public string Url { get; set; }
    }
}

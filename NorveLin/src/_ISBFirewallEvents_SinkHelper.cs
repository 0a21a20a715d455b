/*
 * Receives firewall callbacks through _ISBFirewallEvents and forwards each one to its own public
 * delegate field. The internal constructor clears every field, so code in the same assembly must
 * assign the delegates it wants before events arrive. Each callback tests only its own delegate,
 * so an event without a handler is dropped without error.
 */
using System.Runtime.InteropServices;

namespace NorveLin
{
    /// <summary>
    /// FHidden hides the type from type-library browsers, and ClassInterfaceType.None means COM
    /// reaches it only through the interfaces it implements.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _ISBFirewallEvents_SinkHelper : _ISBFirewallEvents
    {
        /// <summary>
        /// Set to zero on construction; nothing in this class reads or changes it afterwards.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// One delegate per callback; a null field makes that callback do nothing.
        /// </summary>
        public _ISBFirewallEvents_FWConfigChangeCBEventHandler m_FWConfigChangeCBDelegate;

        public _ISBFirewallEvents_FWStatusChangeCBEventHandler m_FWStatusChangeCBDelegate;

        public _ISBFirewallEvents_FWPublishingCBEventHandler m_FWPublishingCBDelegate;

        public _ISBFirewallEvents_FWReportingCBEventHandler m_FWReportingCBDelegate;

        public _ISBFirewallEvents_FWNetworkStatsCBEventHandler m_FWNetworkStatsCBDelegate;

        public _ISBFirewallEvents_FWIDSStatsCBEventHandler m_FWIDSStatsCBDelegate;

        public _ISBFirewallEvents_FWFilterStatsCBEventHandler m_FWFilterStatsCBDelegate;

        public _ISBFirewallEvents_FWConnectionsCBEventHandler m_FWConnectionsCBDelegate;

        public void FWConfigChangeCB()
        {
            if (m_FWConfigChangeCBDelegate != null)
                m_FWConfigChangeCBDelegate();
        }

        public void FWStatusChangeCB(SBFirewall_StatusEnum FWStatus)
        {
            if (m_FWStatusChangeCBDelegate != null)
                m_FWStatusChangeCBDelegate(FWStatus);
        }

        public void FWPublishingCB(string FWEventXML)
        {
            if (m_FWPublishingCBDelegate != null)
                m_FWPublishingCBDelegate(FWEventXML);
        }

        public void FWReportingCB(string FWEventXML)
        {
            if (m_FWReportingCBDelegate != null)
                m_FWReportingCBDelegate(FWEventXML);
        }

        /// <summary>
        /// The four statistics callbacks share one shape: the XML string goes to the handler
        /// unchanged.
        /// </summary>
        public void FWNetworkStatsCB(string StatsXml)
        {
            if (m_FWNetworkStatsCBDelegate != null)
                m_FWNetworkStatsCBDelegate(StatsXml);
        }

        public void FWIDSStatsCB(string StatsXml)
        {
            if (m_FWIDSStatsCBDelegate != null)
                m_FWIDSStatsCBDelegate(StatsXml);
        }

        public void FWFilterStatsCB(string StatsXml)
        {
            if (m_FWFilterStatsCBDelegate != null)
                m_FWFilterStatsCBDelegate(StatsXml);
        }

        public void FWConnectionsCB(string StatsXml)
        {
            if (m_FWConnectionsCBDelegate != null)
                m_FWConnectionsCBDelegate(StatsXml);
        }

        /// <summary>
        /// Internal, so only this assembly can create the sink; these assignments repeat the
        /// default values the fields already have.
        /// </summary>
        internal _ISBFirewallEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_FWConfigChangeCBDelegate = null;
            m_FWStatusChangeCBDelegate = null;
            m_FWPublishingCBDelegate = null;
            m_FWReportingCBDelegate = null;
            m_FWNetworkStatsCBDelegate = null;
            m_FWIDSStatsCBDelegate = null;
            m_FWFilterStatsCBDelegate = null;
            m_FWConnectionsCBDelegate = null;
        }
    }
}

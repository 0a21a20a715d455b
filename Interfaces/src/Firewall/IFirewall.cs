using System;

namespace Interfaces.Firewall
{
    /// <summary>Interface for the ZENVIVIO FirewallOutgoing.</summary>
    public interface IFirewall : IConfigurable<string>
    {
        /// <summary>Gets the Ids filter rule description.</summary>
        string IdsRules { get; }

        /// <summary>Gets or sets the FilteringMonitor's LoggingState.</summary>
        bool LoggingState { get; set; }

        /// <summary>This event is raised when the connection status has changed.</summary>
        event EventHandler<ConnectionEventArgs> Connected;

        /// <summary>This event is raised when the Firewall has published filter statistics.</summary>
        event EventHandler<FilterStatisticsEventArgs> FilterStatisticsChanged;

        /// <summary>This event is raised when the Firewall has published ids statistics.</summary>
        event EventHandler<IdsStatisticsEventArgs> IdsStatisticsChanged;

        /// <summary>This event is raised when the Firewall has published network statistics.</summary>
        event EventHandler<NetworkStatisticsEventArgs> NetworkStatisticsChanged;

        /// <summary>This event is raised when the Firewall publishes an event from the kernel.</summary>
        event EventHandler<PublishingEventArgs> Publishing;

        /// <summary>This event is raised when the Firewall publishes a report event from the kernel.</summary>
        event EventHandler<ReportingEventArgs> Reporting;

        /// <summary>This event is raised when the Firewall status has changed.</summary>
        event EventHandler<StatusEventArgs> StatusChanged;

        /// <summary>Add an IDS filter/rule.</summary>    
        /// <param name = "idsInfo">A string has the IDS rule's info in XML format.</param>
        void CreateUserIdsRule(string idsInfo);

        /// <summary>Remove an IDS filter/rule.</summary>    
        /// <param name = "ruleId">A uint contains the rule Id.</param>
        void DeleteUserIdsRule(uint ruleId);

        ///<summary>Disables the Firewall's prompt only mode, allowing our own code to prompt for action.</summary>
        void Disable();

        /// <summary>Disables all filters/rules.</summary>
        void DisableAll();

        /// <summary> Enables the Firewall's prompt only mode, so our own code prompts for action.</summary>
        void Enable();

        /// <summary>Enables all filters/rules.</summary>
        void EnableAll();

        /// <summary>Load all filters/rules for IDS.</summary>
        void LoadIdsRules();

        /// <summary>Since the Firewall works in Prompt Only mode, this method is used to answer prompt request.</summary>
        /// <param name = "eventXml">Event from the firewall for a prompt.</param>
        void PromptAnswer(string eventXml);

        /// <summary>Resets the Firewall statistics.</summary>
        void ResetStatistics();

        /// <summary>Resets the Firewall configuration to the SKU policy defaults.</summary>
        void ResetToPolicyDefaults();

        /// <summary>Resumes the network traffic of the Firewall kernel component.</summary>
        void ResumeAllTraffic();

        /// <summary>Simulates an event that the Firewall might send, used for testing the Firewall.</summary> 
        /// <param name = "eventXml">Event Xml to simulate.</param>
        void SimulatePublishingEvent(string eventXml);

        /// <summary>Stops the network traffic of the Firewall kernel component.</summary>
        void StopAllTraffic();

        /// <summary>Update an IDS filter/rule.</summary>    
        /// <param name = "idsInfo">A string has the IDS rule's info in XML format.</param>
        void UpdateUserIdsRule(string idsInfo);
    }
}

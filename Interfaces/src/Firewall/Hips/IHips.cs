using System;

namespace Interfaces.Firewall.Hips
{
    /// <summary>This interface provides access to the HIPS.</summary>
    public interface IHips : IConfigurable<string>
    {
        /// <summary>This event is raised when an event has been published locally or from the Odyssey driver.</summary>
        event EventHandler<PublishingEventArgs> Publishing;

        /// <summary>This event is raised when a report event is received from OdyBackMon.</summary>
        event EventHandler<ReportingEventArgs> Reporting;

        /// <summary>This event is raised when the HIPS changes state to or from errored state.</summary>
        event EventHandler<StateEventArgs> StateChanged;

        /// <summary>This event is raised when the HIPS sends a statistics event.</summary>
        event EventHandler StatisticsChanged;

        /// <summary>Disables the HIPS.</summary>
        void Disable();

        /// <summary>Enables the HIPS.</summary>
        void Enable();

        /// <summary>Simulates an event that HIPS might send.</summary> 
        /// <param name = "eventXml">Event Xml to simulate.</param>
        void SimulatePublishingEvent(string eventXml);
    }
}

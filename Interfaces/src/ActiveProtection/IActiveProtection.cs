using System;

namespace Interfaces.ActiveProtection
{
    /// <summary>This interface provides access to the ActiveProtection functionality of ZENVIVIO.</summary>
    public interface IActiveProtection : IConfigurable<string>
    {
        /// <summary>Gets or sets a value indicating whether the ActiveProtection is actively logging events or not.</summary>  
        bool IsLoggingEnabled { get; set; }


        /// <summary>This event is raised when an event has been published locally or from the Odyssey driver.</summary>
        event EventHandler<PublishingEventArgs> Publishing;

        /// <summary>This event is raised when a report event is received from VAD.</summary>
        event EventHandler<ReportingEventArgs> Reporting;

        /// <summary>This event is raised when the ActiveProtection changes state to or from errored state.</summary>
        event EventHandler<StateChangedEventArgs> StateChanged;

        /// <summary>This event is raised when the ActiveProtection status changes.</summary>
        event EventHandler<StatusChangedEventArgs> StatusChanged;

        /// <summary> Adds a pid (Process Id) to the list of excluded pids (Tampering Protection)</summary>
        /// <param name = "pid">New pid to be added.</param> 
        void AddPid(uint pid);

        /// <summary>Disables ActiveProtection.</summary>
        void Disable();

        /// <summary>Enables ActiveProtection.</summary>
        void Enable();

        /// <summary>Simulates an event that ActiveProtection might send.</summary> 
        /// <param name = "eventXml">Event Xml to simulate.</param>
        void SimulatePublishingEvent(string eventXml);

        /// <summary>Put ActiveProtection in 'snooze' mode, where it will go back to 'awake' mode in a fixed amount of time.</summary>
        void Snooze();

        /// <summary>Put ActiveProtection in 'snooze' mode, where it will go back to 'awake' mode in a fixed amount of time.</summary>
        /// <param name="parameter">This parameter will be ignored.</param>
        void Snooze(object parameter);

        /// <summary>Put ActiveProtection in 'awake' mode.</summary>
        void WakeUp();
    }
}

using System;

namespace Interfaces.Firewall.WebFilter
{
    /// <summary>This interface provides access to the WebFilter.</summary>
    public interface IWebFilter : IConfigurable<string>
    {
        /// <summary>This event is raised when an event has been published locally or from the TDI driver.</summary>
        event EventHandler<PublishingEventArgs> Publishing;

        /// <summary>This event is raised when a report event is received from TdiBackMon.</summary>
        event EventHandler<ReportingEventArgs> Reporting;

        /// <summary>This event is raised when the WebFilter changes state to or from errored state.</summary>
        event EventHandler<StateEventArgs> StateChanged;

        /// <summary>This event is raised to receive statistics from the TDI.</summary>
        event EventHandler<StatisticsEventArgs> StatisticsChanged;

        /// <summary>Disables the WebFilter.</summary>
        void Disable();

        /// <summary>Enables the WebFilter.</summary>
        void Enable();
    }
}

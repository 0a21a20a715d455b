using System;

namespace Interfaces.Service
{
    /// <summary>Interface for the service the Scanner runs in.</summary>
    public interface IServiceController : IConfigurable<string> 
    {
        /// <summary>Gets the folder our user applications are installed to.</summary>
        string ApplicationFolder { get; }

        /// <summary>Gets a value indicating whether we've entered a Error State.</summary>
        bool HasError { get; }

        /// <summary>Gets the install folder.</summary>
        string InstallationFolder { get; }

        /// <summary>Gets the product verison.</summary>
        string ProductVersion { get; }

        /// <summary>Gets the list of running processes.</summary>
        string RunningProcesses { get; }

        /// <summary>This event is raised when a private configuration file (other than the SKU)has changed.</summary>
        event EventHandler<PrivateConfigChangedEventArgs> PrivateConfigChanged;

        /// <summary>This event is raised when the ServiceController sends a message to our clients.</summary>
        event EventHandler<SentMessageToClientsEventArgs> SentMessageToClients;

        /// <summary>This event is raised when the service state changes.</summary>
        event EventHandler<ServiceStateChangedEventArgs> ServiceStateChanged;

        /// <summary>This event is raised when our Error State changes.</summary>
        event EventHandler<SystemErrorStateChangedEventArgs> SystemErrorStateChanged;

        /// <summary>This event is raised when our component wants to send a system event notification.</summary>
        event EventHandler<SystemEventNotifyEventArgs> SystemEvent;

        /// <summary>Clears the core Error State and returns the service to normal.</summary>
        void ClearErrorState();

        /// <summary>Performs a file transfer from the service.</summary>
        /// <param name = "fileName">The target relateive file name to transfer.</param>
        /// <returns>Content of the file as xml.</returns>.
        string FileTransfer(string fileName);

        /// <summary>Gets a private configuration file from the service.</summary>
        /// <param name = "fileName">Specifies the name of the xml file to read.</param>
        /// <returns>The xml configuration in string form.</returns>
        string GetPrivateConfig(string fileName);

        /// <summary>Performs a quarantine file transfer from the service.</summary>
        /// <param name = "id">The quarantine id of the file that we want the config for.</param>
        /// <returns>Content of the file as xml.</returns>
        string QuarantineTransfer(string id);

        /// <summary>Reloads the sku configuration.</summary>
        void ReloadSkuConfigData();

        /// <summary>Resumes the service.</summary>
        void Resume();

        /// <summary>Used to set General Branding Info.</summary>
        /// <param name = "company">Reference to a string containing a company name.</param>
        /// <param name = "product">Reference to a string containing the product's name.</param>
        void SetCompanyProduct(string company, string product);

        /// <summary>Sets a private configuration to the service.</summary>
        /// <param name = "fileName">The name of the file to use for storing the private config.</param>
        /// <param name = "configXml">The xml configuration as a string.</param>
        void SetPrivateConfig(string fileName, string configXml);

        /// <summary>Sets the state to restart, which causes a restart of the components.</summary>
        void SetStateRestart();

        /// <summary>Stops the service.</summary>
        void Stop();

        /// <summary>Stops all the clients that the ServiceController manages.</summary>
        void StopClients();

        /// <summary>Suspends the service.</summary>
        void Suspend();

        /// <summary>Performs a telemetry file transfer from the service.</summary>
        /// <param name = "fileName">The target relateive file name to transfer.</param>
        /// <returns>Content of the file as xml.</returns>.
        string TelemetryFileTransfer(string fileName);
    }
}

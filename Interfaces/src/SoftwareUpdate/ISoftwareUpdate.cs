using System;

namespace Interfaces.SoftwareUpdate
{
    /// <summary>Interface for the component that detects and downloads new versions of the software.</summary>
    public interface ISoftwareUpdate : IConfigurable<string> 
    {  
        /// <summary>Gets the current local version number.</summary>
        string LocalVersionNumber { get; } 

        /// <summary>Gets the path to the software update files.</summary>
        string SoftwareUpdatePath { get; }

        /// <summary>This event is raised when the update is just about to be installed.</summary>
        event EventHandler PreUpdate;

        /// <summary>This event is raised when the update changes state.</summary>
        event EventHandler<UpdateEventArgs> Update;

        /// <summary>Cancels the software update download.</summary>
        void CancelDownload();

        /// <summary>Downloads the software update asynchronously (component will raise events).</summary>
        void Download();
    }
}

using System;

namespace Interfaces.ScanControl
{
    /// <summary>Interface for the scanner component.</summary>
    public interface IScanControl : IConfigurable< string >
    {
        /// <summary>Gets a value indicating whether the scanner is registered for boot time scanning.</summary>
        bool IsRegisteredForBootTime { get; }

        /// <summary>Gets the path to the last scan results.</summary>
        string LastScanResultsPath { get; }

        /// <summary>This event is raised when the clean process has changed state.</summary>
        event EventHandler< CleanerProgressChangedEventArgs > CleanerProgressChanged;

        /// <summary>This event is raised when the scanner progress has changed.</summary>
        event EventHandler< ScanProgressChangedEventArgs > ScanProgressChanged;

        /// <summary>This event is raised when the scanner changes state.</summary>
        event EventHandler< ScanProgressStateChangedEventArgs > ScanProgressStateChanged;

        /// <summary>Requests scanner abort.</summary>
        void Abort();

        ///<summary>Request scanner to clean.</summary>
        /// <param name = "path">Specific path to be cleaned.  Leave as NULL to do all items left by last scan.</param>
        void Clean(string path);

        /// <summary>Clean most recently scanned items.</summary>
        void CleanMostRecent();

        /// <summary>Delete a history file.</summary>
        /// <param name = "path">Specific path to be deleted.</param>
        void DeleteHistoryFile(string path);

        /// <summary>Get the file signature.</summary>
        /// <param name = "path">Specific path to get the signature for.</param>
        /// <returns>14-Hex digit encoded file signature.</returns>
        string GetFileSignature(string path);

        /// <summary>Request scanner to pause.</summary>
        void Pause();

        /// <summary>Register the scanner to scan at boot time.</summary>
        void RegisterBootTimeScanner();

        /// <summary>Reset the sticky state of the scanner.  Only works if the scanner is NOT running.</summary>
        void ResetStickyState();

        /// <summary>Request scanner to resume.</summary>
        void Resume();

        /// <summary>Starts a new scan of the specified location.</summary>
        /// <param name = "path">Specifies the location for the scan (can be a drive, directory, or file).</param>
        /// <returns>Returns the handle to scanner object.</returns>
        uint ScanFile(string path);

        /// <summary>Unregister the scanner from scanning at boot time.</summary>
        void UnRegisterBootTimeScanner();
    }
}

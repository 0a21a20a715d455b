using System;

namespace Interfaces.Service
{
    /// <summary>Event arguments for the private config changed event.</summary>
    public sealed class PrivateConfigChangedEventArgs : EventArgs
    {
        /// <summary>Constructor for the PrivateConfigChangedEventArgs class.</summary> 
        /// <param name = "fileName">Specifies the file assocaited with the changed private config.</param>
        public PrivateConfigChangedEventArgs(string fileName)
        {
            // The file name is stored as given, with no check for null, empty or invalid paths, so
            // subscribers must validate it.
            FileName = fileName;
        }

        /// <summary>Gets the file that had a configuration change.</summary>
        public string FileName { get; private set; }
    }
}

using System;
using System.IO;

namespace Product
{
    /// <summary>
    /// Paths of the product's per-user files.
    /// </summary>
    public static class Utils
    {
        /// <summary>
        /// Gets the folder for the current user's log files, under the user's local application data.
        /// </summary>
        public static string UserLogFilePath =>
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Security", "Logs");
    }
}

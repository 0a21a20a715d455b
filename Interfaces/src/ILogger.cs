namespace Interfaces
{
    /// <summary>Interface for component that support log files.</summary>
    public interface ILogger
    {
        /// <summary>Gets the log file path.</summary>
        string LogFilePath { get; }

        /// <summary>Gets or sets the number of number of files that will be retained while rolling over.</summary>
        uint RolloverFileCount { get; set; }

        /// <summary>Gets or sets the each size of file limit before rolling over.</summary>
        uint RolloverSize { get; set; }

        /// <summary>Deletes all associated log files.</summary>
        void DeleteAllLogFiles();
    }
}

namespace DataModel.Controllers.Logger {
    /// <summary>
    ///  List of debug logger levels.
    /// </summary>
    public enum LogLevel {
        /// <summary>
        /// The values are implicit from 0.
        /// </summary>
        None,
        Error,
        Trace,
        Verbose
    }
}

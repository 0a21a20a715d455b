namespace DataModel.Settings.Firewall
{
    /// <summary>
    /// Represents level of detail in ETW events
    /// </summary>
    public enum EtwDetailLevel
    {
        /// <summary>
        /// Only error level events are sent
        /// </summary>
        Error = 0,

        /// <summary>
        /// All levels of event are desired
        /// </summary>
        Verbose = 1,
    }
}

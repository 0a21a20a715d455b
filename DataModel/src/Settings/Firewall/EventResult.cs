namespace DataModel.Settings.Firewall
{
    /// <summary>
    /// The outcome of some matter being authorized.
    /// </summary>
    public enum EventResult
    {
        /// <summary>
        /// An allowance has occured
        /// </summary>
        Allow = 1,

        /// <summary>
        /// A block has occured
        /// </summary>
        Block = 2,

        /// <summary>
        /// An error occurred during authorization outcome.
        /// </summary>
        Error = 0,
    }

}

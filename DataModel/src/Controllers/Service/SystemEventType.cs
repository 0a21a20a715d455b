namespace DataModel.Controllers.Service {
    /// <summary>
    ///  List of the Atom log types.
    /// </summary>
    public enum SystemEventType {
        /// <summary>
        /// The values are implicit from 0, so Error is 0.
        /// </summary>
        Error,
        Warning,
        Information
    }
}

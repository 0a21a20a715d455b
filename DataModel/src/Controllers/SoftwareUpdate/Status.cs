namespace DataModel.Controllers.SoftwareUpdate {
    /// <summary>
    /// Specifies the current status of the Software Update process.
    /// </summary>
    public enum Status {
      /// <summary>
      /// Undefined is -1. The following members count up from 0, and NotAllowed jumps to 100.
      /// </summary>
      Undefined = -1,
      Downloading = 0,
      Applying,
      Cancelled,
      Done,
      NotAllowed = 100
    }
}

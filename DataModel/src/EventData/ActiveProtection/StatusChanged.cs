using DataModel.Controllers.ActiveProtection;

namespace EventData.ActiveProtection {
  /// <summary>
  /// Data helper class indicating the Active Protection status has changed.
  /// </summary>
  public sealed class StatusChanged {

    /// <summary>
    /// Default constructor
    /// </summary>
    public StatusChanged() {
    }
  }
}

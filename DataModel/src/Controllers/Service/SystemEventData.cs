using DataModel.Controllers.Service;

namespace DataModel.Controllers.Service {
  /// <summary>
  /// This class gives that state of the service.
  /// </summary>
  public sealed class SystemEventData {

    /// <summary>
    /// The class has no members, so it carries no data.
    /// </summary>
    public SystemEventData() {
    }
  }
}

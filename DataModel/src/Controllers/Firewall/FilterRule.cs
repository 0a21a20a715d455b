/*
 * Port is zero and the default; Advanced is one.
 */
namespace DataModel.Controllers.Firewall {
  public enum FilterRule {
    Port = 0,
    Advanced
  }
}

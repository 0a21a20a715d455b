/*
 * Both is zero, so a default-initialized value means both directions.
 */
namespace DataModel.Controllers.Firewall {
  public enum FilterDirection {
    Both = 0, 
    In, 
    Out
  }
}

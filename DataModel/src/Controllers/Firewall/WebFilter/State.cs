/*
 * Web filter states are numbered 0 to 3, and Running is the default.
 */
namespace DataModel.Controllers.Firewall.WebFilter {
  public enum State {
    Running = 0, 
    Stopped, 
    Paused, 
    Error
  }
}

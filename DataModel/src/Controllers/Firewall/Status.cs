/*
 * Run states are numbered 0 to 4, and Undefined sits apart at 999.
 */
namespace DataModel.Controllers.Firewall {
    public enum Status {
      Running = 0,
      Stopped,
      StopAllTraffic,
      PassThrough,
      Error,
      Undefined = 999
  }
}

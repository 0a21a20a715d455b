/*
 * Unspecified is -1, so a default-initialized value reads as StateStopped.
 */
namespace DataModel.Controllers.Firewall.Hips {
    public enum State {
      Unspecified = -1,
      StateRunning = 1,
      StateError = 3,
      StatePaused = 2,
      StateStopped = 0
    }
}

/*
 * Stages are numbered implicitly 0 to 3, from Release to PreBeta.
 */
namespace DataModel.Controllers.SoftwareUpdate {
    public enum SpursSdkStage {
      Release,
      PreRelease,
      Beta,
      PreBeta,
    }
}

using System;

namespace DataModel.Controllers.LanGuard {
  /// <summary>
  /// Represents the version if a particular LanGuard module.
  /// </summary>
  public sealed class ProductVersion {
    /// <summary>
    /// Version and build are kept as opaque strings, so no comparison or ordering is defined on
    /// them.
    /// </summary>
    public ProductVersion(string version, string build) {
      Version = version;
      Build = build;
    }

    /// <summary>
    /// Gets the build of the module.
    /// </summary>
    public string Build { get; private set; }

    /// <summary>
    /// Gets the version of the module.
    /// </summary>
    public string Version { get; private set; }
  }
}

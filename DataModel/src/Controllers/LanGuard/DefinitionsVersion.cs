using System;

namespace DataModel.Controllers.LanGuard {
  /// <summary>
  /// Represents the version of a Lan Guard definitions.
  /// </summary>
  public sealed class DefinitionsVersion {
    /// <summary>
    /// All three values are kept as the strings they arrive as. No parsing or checks happen here,
    /// so a date or version in the wrong form is kept as it is.
    /// </summary>
    public DefinitionsVersion(string version, string date, string directory) {
      Version = version;
      Date = date;
      Directory = directory;
    }

    /// <summary>
    /// Gets the release date of these definitions.
    /// </summary>
    public string Date { get; private set; }

    /// <summary>
    /// Gets the base directory of the Lan Guard definitions.
    /// </summary>
    public string Directory { get; private set; }

    /// <summary>
    /// Gets the version of the definitions.
    /// </summary>
    public string Version { get; private set; }
  }
}

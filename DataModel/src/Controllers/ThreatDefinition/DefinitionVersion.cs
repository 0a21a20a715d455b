using System;

namespace DataModel.Controllers.ThreatDefinition {
  /// <summary>
  /// Encapsulates and provides methods about a persisted threat set.
  /// </summary>
  public class DefinitionVersion {
    /// <summary>
    /// The version is a number and the release date is a string that is not parsed.
    /// </summary>
    public DefinitionVersion(uint version, string releaseDate) {
      ReleaseDate = releaseDate;
      Version = version;
    }

    /// <summary>
    /// Gets the release date of the definitions.
    /// </summary>
    public string ReleaseDate { get; private set; }
    
    /// <summary>
    /// Gets the version of the definitions.
    /// </summary>
    public uint Version { get; private set; }
  }
}

namespace DataModel.Controllers.Service {
  /// <summary>
  /// Provides how the agent is configured.
  /// </summary>
  public sealed class Sku {
    /// <summary>
    /// The constructor takes firewall first, but the assignments run in reverse order, so check the
    /// order of arguments at each call site.
    /// </summary>
    public Sku(bool hasFirewall, bool hasAntivirus, bool hasAntiSpyware) {
      HasAntiSpyware = hasAntiSpyware;
      HasAntiVirus = hasAntivirus;
      HasFirewall = hasFirewall;
    }

    /// <summary>
    /// Gets a value indicating that the agent has anti-spyware capabilities.
    /// </summary>
    public bool HasAntiSpyware { get; private set; }

    /// <summary>
    /// Gets a value indicating that the agent has antivirus capabilities.
    /// </summary>
    public bool HasAntiVirus { get; private set; }
    
    /// <summary>
    /// Gets a value indicating the agent has firewall capabilities.
    /// </summary>
    public bool HasFirewall { get; private set; }
  }
}

namespace DataModel.Controllers.Service {
  /// <summary>
  /// The values 1, 2 and 8 look like single bits, yet the enum has no Flags attribute, so schemes
  /// are not meant to be combined.
  /// </summary>
  public enum ProxyAuthScheme {
    /// <summary>
    /// Basic indicates basic proxy authorization scheme.
    /// </summary>
    Basic = 1,

    /// <summary>
    /// Ntlm indicates Microsoft NT challenge/Response authorization scheme.
    /// </summary>
    Ntlm = 2,

    /// <summary>
    /// Digest indicates basic digest authorization scheme.
    /// </summary>
    Digest = 8
  }
}

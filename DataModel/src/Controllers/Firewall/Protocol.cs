namespace DataModel.Controllers.Firewall {
  /// <summary>
  /// Helper enumeration for commonly used protocols.
  /// </summary>
  public enum Protocol {
      /// <summary>
      /// The values are the IP protocol numbers.
      /// </summary>
      Icmp = 1,
      Igmp = 2,
      Tcp  = 6,
      Udp  = 17
    }
}

using System;

namespace DataModel.Controllers.Firewall {
  /// <summary>
  /// Address type - used when building class FWAddress.
  /// </summary>
  public enum AddressType {
    /// <summary>
    /// The values are fixed from 0 to 2.
    /// </summary>
    Host = 0,
    Range = 1,
    Subnet = 2
  }
}

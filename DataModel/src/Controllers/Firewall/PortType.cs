using System;

namespace DataModel.Controllers.Firewall {
  /// <summary>
  /// Specifies the style of port, single or range.
  /// </summary>
  public enum PortType {
    Single = 0, 
    Range = 1
  }
}

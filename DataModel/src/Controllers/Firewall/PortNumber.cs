namespace DataModel.Controllers.Firewall {
  /// <summary>
  /// Standardize port numbers.
  /// </summary>
  public enum PortNumber {
      /// <summary>
      /// Voice over IP.
      /// </summary>
    Conference  = 531,
    /// <summary>
    /// Each value is a port number. These are not ordinal values.
    /// </summary>
    Dhcpc       = 68,
    Dns         = 53,
    Echo        = 7,
    FtpControl  = 21,
    /// <summary>
    /// This member shares nothing with the FtpControl value, 21, since its value is 67.
    /// </summary>
    FtpControl67= 67,
    FtpData     = 20,
    Http        = 80,
    Https       = 443,
    Imap4       = 143,
    Ipx         = 213,
    Irc         = 194,
    Ldap        = 389,
    Ldaps       = 636,
    MicrosoftDS = 445,
    NetbiosDgm  = 138,
    NetbiosNS   = 137,
    NetbiosSsn  = 139,
    NetwareIP   = 396,
    Nntp        = 119,
    Pop2        = 109,
    Pop3        = 110,
    /// <summary>
    /// Secure FTP Control (SSH).
    /// </summary>
    Sftp        = 115,
    Smtp        = 25,
    Telnet      = 23,
    Tftp        = 69
  }
}

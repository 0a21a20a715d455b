/*
 * ICMP message types. Each value is the standard type number carried in the ICMP header, for
 * example Echo is 8 and EchoReply is 0. Hex and decimal literals are mixed, so 0x11 is
 * AddressMaskRequest, type 17.
 */
namespace DataModel.Settings.Firewall
{
    public enum Icmp
    {
        AddressMaskReply = 18,
        AddressMaskRequest = 0x11,
        AlternateHostAddress = 6,
        DatagramConversionError = 0x1f,
        DestinationUnreacheable = 3,
        DomainNameReply = 0x26,
        DomainNameRequest = 0x25,
        Echo = 8,
        EchoReply = 0,
        InformationReply = 0x10,
        InformationRequest = 15,
        Ipv6IAmHere = 0x22,
        Ipv6WhereAreYou = 0x21,
        MessageExperimentalMobileProtocols = 0x29,
        MobileHostRedirect = 0x20,
        MobileRegistrationReply = 0x24,
        MobileRegistrationRequest = 0x23,
        ParameterProblem = 12,
        Photuris = 40,
        Redirect = 5,
        ReceivedSecurity = 0x13,
        RouterAdvertisement = 9,
        RouterSolicitation = 10,
        SourceQuench = 4,
        TimeExceeded = 11,
        Timestamp = 13,
        TimestampReply = 14,
        Traceroute = 30,
        /// <summary>
        /// These three members hold type numbers 1, 2 and 7, which have no assigned message.
        /// </summary>
        Unassigned1 = 1,
        Unassigned2 = 2,
        Unassigned7 = 7
    }
}

/*
 * Standard TCP ports for each protocol: 143 for IMAP, 110 for POP3, 25 for SMTP.
 */
namespace DataModel.Settings.EmailAV
{
    public enum DefaultPort
    {
        Imap = 0x8f,
        Pop3 = 110,
        Smtp = 0x19
    }

}

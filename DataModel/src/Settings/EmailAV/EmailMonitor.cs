/*
 * Mail protocols to monitor. Smtp is 0, the default; None and Unknowm are negative.
 */
namespace DataModel.Settings.EmailAV
{
    public enum EMailMonitor
    {
        Imap = 2,
        None = -1,
        Pop3 = 1,
        Smtp = 0,
        Unknowm = -2
    }
}

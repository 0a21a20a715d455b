/*
 * Supported mail clients. Unknown is 0, so it is the default.
 */
namespace DataModel.Settings.EmailAV
{
    public enum Client
    {
        Outlook = 1,
        OutlookExpress = 2,
        Unknown = 0,
        WindowsLiveMail = 3
    }
}

/*
 * Who added a known application. User is 0, the default.
 */
namespace DataModel.Settings.ScanControl
{
    public enum KnownAppSource
    {
        Admin = 2,
        User = 0,
        UserManual = 1
    }
}

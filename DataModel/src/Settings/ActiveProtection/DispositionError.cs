/*
 * Error codes for a disposition. Unspecified is 0 and None is 1, so an unset value is not the same
 * as no error.
 */
namespace DataModel.Settings.ActiveProtection
{
    public enum DispositionError
    {
        FileToBig = 2,
        FileToSmall = 3,
        None = 1,
        Other = 9,
        UnableToBlock = 8,
        UnableToFindFile = 5,
        UnableToKillProcess = 7,
        UnableToOpenFile = 4,
        UnableToQuarantine = 6,
        Unspecified = 0
    }
}

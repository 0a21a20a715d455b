/*
 * Kinds of entity a user-known entry matches, with None at 0.
 */
namespace DataModel.Settings.ScanControl
{
    public enum UserKnownEntity
    {
        FileName = 4,
        FileNamePattern = 5,
        Folder = 6,
        None = 0,
        Path = 2,
        PathPattern = 3,
        Signature = 1
    }
}

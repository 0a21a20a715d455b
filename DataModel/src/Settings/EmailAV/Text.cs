/*
 * Message body formats; Plain is 0, so it is the default.
 */
namespace DataModel.Settings.EmailAV
{
    public enum Text
    {
        Html = 2,
        Other = 3,
        Plain = 0,
        Rtf = 0x1,
    }

}

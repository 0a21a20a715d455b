/*
 * Retention lengths whose values are day counts. KeepForever is 0.
 */
namespace DataModel.Settings.Quarantine
{
    public enum DaysToKeepThreatsInQuarantine
    {
        KeepForever = 0,
        OneMonth = 30,
        OneWeek = 7,
        TwoDays = 2,
        TwoMonths = 60,
        TwoWeeks = 14
    }
}

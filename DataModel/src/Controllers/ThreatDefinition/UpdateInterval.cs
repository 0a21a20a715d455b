/*
 * Update schedules. Hourly through Daily hold their hour count, and Manual is 0.
 */
namespace DataModel.Controllers.ThreatDefinition
{
    public enum UpdateInterval
    {
        FifteenMinutes = 0x73,
        ThirtyMinutes = 130,
        Hourly = 1,
        ThreeHours = 3,
        SixHours = 6,
        EightHours = 8,
        TwiceDaily = 12,
        Daily = 24,
        Manual = 0
    }
}

/*
 * License states. Valid is 0, so a zero-initialized Status reads as Valid, while Uninitialized is
 * 999 (0x3e7).
 */
namespace DataModel.Settings.Registration
{
    public enum Status
    {
        Disabled = 3,
        Evaluation = 100,
        EvaluationExpired = 0x65,
        Expired = 4,
        Invalid = 1,
        RegEval = 6,
        RegEvalExpired = 7,
        Trialware = 5,
        Uninitialized = 0x3e7,
        Unreserved = 2,
        Valid = 0
    }
}

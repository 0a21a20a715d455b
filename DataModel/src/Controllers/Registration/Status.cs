/*
 * Valid is 0. Expired through RegEvalExpired follow Disabled as 4 to 7, and EvaluationExpired is
 * 101.
 */
namespace DataModel.Controllers.Registration {
    public enum Status {
      Valid = 0,
      Unreserved = 2,
      Invalid = 1,
      Disabled = 3,
      Expired,
      Trialware,
      RegEval,
      RegEvalExpired,
      Evaluation = 100,
      EvaluationExpired,
      Uninitialized = 999
    }
}

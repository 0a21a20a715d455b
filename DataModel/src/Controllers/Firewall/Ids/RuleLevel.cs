/*
 * IDS rule levels in ascending order: Low 0, Medium 1, High 2.
 */
namespace DataModel.Controllers.Firewall.Ids {
  public enum RuleLevel {
    Low = 0,
    Medium,
    High
  }
}

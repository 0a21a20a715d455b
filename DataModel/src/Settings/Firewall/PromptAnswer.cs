/*
 * Prompt replies. PromptAcknowledgement sits in bit 28, clear of Allow and Block.
 */
namespace DataModel.Settings.Firewall
{
    public enum PromptAnswer
    {
        Allow = 1,
        Block = 2,
        PromptAcknowledgement = 0x10000000,
        Unspecified = 0
    }
}

/*
 * Version state; the default zero value means Disabled.
 */
namespace VelneTix.FenvatoLanguageModel.Models
{
    public enum LanguageModelVersionStatus
    {
        Disabled,
        Active
    }
}

/*
 * Key state; the default zero value means Disabled.
 */
namespace VelneTix.OpenAiApiKeyManager.Models
{
    public enum AssistantOpenAiApiKeyStatus
    {
        Disabled,
        Active
    }
}

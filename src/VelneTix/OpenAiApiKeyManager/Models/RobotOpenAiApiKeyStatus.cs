/*
 * Key state; Disabled is 0 and Active is 1.
 */
namespace VelneTix.OpenAiApiKeyManager.Models
{
    public enum RobotOpenAiApiKeyStatus
    {
        Disabled,
        Active
    }
}

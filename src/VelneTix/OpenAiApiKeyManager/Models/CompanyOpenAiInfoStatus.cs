/*
 * Info state by order: Disabled is 0, Active is 1.
 */
namespace VelneTix.OpenAiApiKeyManager.Models
{
    public enum CompanyOpenAiInfoStatus
    {
        Disabled,
        Active
    }
}

/*
 * API key state; the default zero value means Disable.
 */
namespace VelneTix.Fenvato.Models
{
    public enum UserApiKeyStatus
    {
        Disable,
        Active
    }
}

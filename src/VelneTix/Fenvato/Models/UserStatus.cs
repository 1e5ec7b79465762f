/*
 * Four account states by order, Disable at 0 through PasswordChangePending at 3.
 */
namespace VelneTix.Fenvato.Models
{
    public enum UserStatus
    {
        Disable,
        Active,
        WaitEmailVerification,
        PasswordChangePending
    }
}

/*
 * Verification state; the default zero value is Wait, Verified is 1.
 */
namespace VelneTix.Fenvato.Models
{
    public enum UserEmailVerificationStatus
    {
        Wait,
        Verified
    }
}

/*
 * Application state; the default zero value means Disabled.
 */
namespace VelneTix.FenvatoArApplication.Models
{
    public enum ApplicationStatus
    {
        Disabled,
        Release
    }
}

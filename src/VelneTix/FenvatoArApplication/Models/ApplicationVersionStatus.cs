/*
 * Version state; the default zero value is Disabled, Active is 1.
 */
namespace VelneTix.FenvatoArApplication.Models
{
    public enum ApplicationVersionStatus
    {
        Disabled,
        Active
    }
}

/*
 * Software state; the default zero value is Disabled, Release is 1.
 */
namespace VelneTix.Fenvato.Models
{
    public enum SoftwareStatus
    {
        Disabled,
        Release
    }
}

/*
 * Version state; the default zero value means Disabled.
 */
namespace VelneTix.Fenvato.Models
{
    public enum SoftwareVersionStatus
    {
        Disabled,
        Active
    }
}

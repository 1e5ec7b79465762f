/*
 * Company state; the default zero value means Disabled.
 */
namespace VelneTix.Fenvato.Models
{
    public enum CompanyStatus
    {
        Disabled,
        Active
    }
}

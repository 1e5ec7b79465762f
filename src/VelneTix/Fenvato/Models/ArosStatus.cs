/*
 * Status values by order; the default zero value means Disable.
 */
namespace VelneTix.Fenvato.Models
{
    public enum ArosStatus
    {
        Disable,
        Active
    }
}

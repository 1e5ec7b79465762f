/*
 * Image states by order: Removed is 0, Usable is 1.
 */
namespace VelneTix.Fenvato.Models
{
    public enum SoftwareImageStatus
    {
        Removed,
        Usable
    }
}

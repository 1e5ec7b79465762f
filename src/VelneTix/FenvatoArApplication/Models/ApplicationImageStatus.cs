/*
 * Application image states by order: Removed 0, Usable 1.
 */
namespace VelneTix.FenvatoArApplication.Models
{
    public enum ApplicationImageStatus
    {
        Removed,
        Usable
    }
}

/*
 * Version state by order: Disabled is 0, Active is 1.
 */
namespace VelneTix.FenvatoStore.Models
{
    public enum GifStoreProductVersionStatus
    {
        Disabled,
        Active
    }
}

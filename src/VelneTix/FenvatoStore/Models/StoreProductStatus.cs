/*
 * Product state with two values, Disabled 0 (the default) and Release 1.
 */
namespace VelneTix.FenvatoStore.Models;

public enum StoreProductStatus
{
    Disabled,
    Release
}

/*
 * Collection state with two values, Disabled 0 (the default) and Active 1.
 */
namespace VelneTix.FenvatoStore.Models;

public enum StoreCollectionStatus
{
    Disabled,
    Active
}

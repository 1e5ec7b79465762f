/*
 * Music product version state, where Disabled is 0 and therefore the default value.
 */
namespace VelneTix.FenvatoStore.Models;

public enum MusicStoreProductVersionStatus
{
    Disabled,
    Active
}

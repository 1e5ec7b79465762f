/*
 * Template version state, Disabled 0 (the default) and Active 1, nothing else.
 */
namespace VelneTix.FenvatoStore.Models;

public enum TemplateStoreProductVersionStatus
{
    Disabled,
    Active
}

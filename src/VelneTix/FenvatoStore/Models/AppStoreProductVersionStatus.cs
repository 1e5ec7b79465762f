/*
 * Version state; the default zero value means Disabled.
 */
namespace VelneTix.FenvatoStore.Models
{
    public enum AppStoreProductVersionStatus
    {
        Disabled,
        Active
    }
}

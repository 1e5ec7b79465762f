/*
 * Version stage by order; Test is 0, Release is 1.
 */
namespace VelneTix.FenvatoStore.Models
{
    public enum AppStoreProductVersionStage
    {
        Test,
        Release
    }
}

/*
 * Version stage by order: Test is 0 and Release is 1.
 */
namespace VelneTix.FenvatoStore.Models
{
    public enum GifStoreProductVersionStage
    {
        Test,
        Release
    }
}

/*
 * Version stage; the default zero value means Test.
 */
namespace VelneTix.FenvatoStore.Models
{
    public enum MusicStoreProductVersionStage
    {
        Test,
        Release
    }
}

/*
 * Version stage by order; Test is 0 and Release is 1.
 */
namespace VelneTix.FenvatoArApplication.Models
{
    public enum ApplicationVersionStage
    {
        Test,
        Release
    }
}

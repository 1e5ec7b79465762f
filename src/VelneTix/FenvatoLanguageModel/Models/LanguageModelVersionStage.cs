/*
 * Version stage by order; Test is 0, Release is 1.
 */
namespace VelneTix.FenvatoLanguageModel.Models
{
    public enum LanguageModelVersionStage
    {
        Test,
        Release
    }
}

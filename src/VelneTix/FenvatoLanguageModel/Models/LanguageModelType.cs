/*
 * Model kinds by order: SR is 0, TTS is 1.
 */
namespace VelneTix.FenvatoLanguageModel.Models
{
    public enum LanguageModelType
    {
        SR,
        TTS
    }
}

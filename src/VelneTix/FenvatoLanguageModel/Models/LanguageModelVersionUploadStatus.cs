/*
 * Upload progress states by order: Process 0, Complete 1, Error 2.
 */
namespace VelneTix.FenvatoLanguageModel.Models
{
    public enum LanguageModelVersionUploadStatus
    {
        Process,
        Complete,
        Error
    }
}

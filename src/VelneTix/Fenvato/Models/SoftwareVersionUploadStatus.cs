/*
 * Upload progress states by order: Process 0, Complete 1, Error 2.
 */
namespace VelneTix.Fenvato.Models
{
    public enum SoftwareVersionUploadStatus
    {
        Process,
        Complete,
        Error
    }
}

/*
 * Maps FenvatoArApplication.ApplicationVersion, one uploaded file of an Application for one
 * ApplicationPlatform. It records the uploading User, file path and name, size, the free-text
 * Description, Features and FixedBugs, a status and a stage. MaxLength sizes the Version,
 * FilePath, ApplicationName and FileSize columns. MinLength on Version and FileSize only matters
 * to validators.
 */
using VelneTix.Fenvato.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoArApplication.Models
{
    [Table("ApplicationVersion", Schema = "FenvatoArApplication")]
    public class ApplicationVersion
    {
        [Key]
        public int ID { get; set; }

        [Required]
        [ForeignKey(nameof(Application))]
        public int ApplicationID { get; set; }

        /// <summary>
        /// This has no Required attribute, but an int cannot be null, so every version still needs
        /// an UploadUser.
        /// </summary>
        [ForeignKey(nameof(UploadUser))]
        public int UploadUserID { get; set; }

        [Required]
        [MinLength(5)]
        [MaxLength(100)]
        public string Version { get; set; }

        [Required]
        [MaxLength(300)]
        public string FilePath { get; set; }

        [Required]
        [MaxLength(100)]
        public string ApplicationName { get; set; }

        [Required]
        public ApplicationPlatform ApplicationPlatform { get; set; }

        /// <summary>
        /// FileSize is text of 3 to 50 characters, while FileByteSize holds the number. The two are
        /// set independently, so writers must keep them consistent.
        /// </summary>
        [Required]
        [MinLength(3)]
        [MaxLength(50)]
        public string FileSize { get; set; }

        public long FileByteSize { get; set; }
        public string? Description { get; set; }
        public string? Features { get; set; }
        public string? FixedBugs { get; set; }

        [Required]
        public ApplicationVersionStatus Status { get; set; }

        [Required]
        public ApplicationVersionStage Stage { get; set; }

        [Required]
        public DateTime UploadDate { get; set; }


        #region Navigation Properties
        public virtual Application Application { get; set; }
        public virtual User UploadUser { get; set; }
        #endregion
    }
}

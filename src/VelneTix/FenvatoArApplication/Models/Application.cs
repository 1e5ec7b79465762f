/*
 * Maps FenvatoArApplication.Application, the top-level record for an application. Each application
 * owns many ApplicationVersion and ApplicationImage rows.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoArApplication.Models
{
    [Table("Application", Schema = "FenvatoArApplication")]
    public class Application
    {
        [Key]
        public int ID { get; set; }

        [Required]
        [MinLength(3)]
        [MaxLength(40)]
        public string Name { get; set; }

        [MaxLength(300)]
        public string? CoverImagePath { get; set; }
        public string? Description { get; set; }
        public string? Features { get; set; }

        /// <summary>
        /// No DefaultValue is declared here, so a new instance holds the enum's zero value until
        /// code assigns Status.
        /// </summary>
        [Required]
        public ApplicationStatus Status { get; set; }

        [Required]
        public bool IsDeleted { get; set; }

        #region Navigation Properties
        public virtual ICollection<ApplicationVersion> ApplicationVersions { get; set; }
        public virtual ICollection<ApplicationImage> ApplicationImages { get; set; }
        #endregion
    }
}

/*
 * Maps FenvatoArApplication.ApplicationImage, one required image path (at most 300 characters)
 * that belongs to an Application and has a status.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoArApplication.Models
{
    [Table("ApplicationImage", Schema = "FenvatoArApplication")]
    public class ApplicationImage
    {
        [Key]
        public int ID { get; set; }

        [Required]
        [ForeignKey(nameof(Application))]
        public int ApplicationID { get; set; }

        [Required]
        [MaxLength(300)]
        public string ImagePath { get; set; }

        /// <summary>
        /// DefaultValue does not set the property: a new instance starts at the enum's zero value
        /// until code assigns Status.
        /// </summary>
        [Required]
        [DefaultValue(ApplicationImageStatus.Usable)]
        public ApplicationImageStatus Status { get; set; }


        #region Navigation Properties
        public virtual Application Application { get; set; }
        #endregion
    }
}

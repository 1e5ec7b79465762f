/*
 * Maps FenvatoArApplication.ApplicationVersionComment: comments by a User on an
 * ApplicationVersion, threaded through ParentID so that replies form a tree under
 * SubApplicationVersionComments. Deletion is a flag, so a comment marked deleted stays as a row,
 * and its replies still point to it.
 */
using VelneTix.Fenvato.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoArApplication.Models
{
    [Table("ApplicationVersionComment", Schema = "FenvatoArApplication")]
    public class ApplicationVersionComment
    {
        [Key]
        public int ID { get; set; }

        /// <summary>
        /// Null for a top-level comment. For a reply, this holds the ID of the comment being
        /// answered.
        /// </summary>
        [ForeignKey(nameof(Parent))]
        public int? ParentID { get; set; }

        [Required]
        [ForeignKey(nameof(ApplicationVersion))]
        public int ApplicationVersionID { get; set; }

        [ForeignKey(nameof(User))]
        public int UserID { get; set; }

        [Required]
        public string Comment { get; set; }

        [Required]
        public DateTime CreateDate { get; set; }

        [Required]
        public bool IsDeleted { get; set; }


        #region Navigation Properties
        public virtual ApplicationVersionComment Parent { get; set; }
        public virtual ICollection<ApplicationVersionComment> SubApplicationVersionComments { get; set; }
        public virtual ApplicationVersion ApplicationVersion { get; set; }
        public virtual User User { get; set; }
        #endregion
    }
}

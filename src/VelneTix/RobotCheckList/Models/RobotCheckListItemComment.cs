/*
 * Stores a comment on a single checklist item, with its author, a required text, a creation time
 * and a soft-delete flag. Attached files are RobotCheckListItemCommentFile rows keyed by
 * RobotCheckListItemCommentID.
 */
using VelneTix.Fenvato.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.RobotCheckList.Models
{
    [Table("RobotCheckListItemComment", Schema = "RobotCheckList")]
    public class RobotCheckListItemComment
    {
        [Key]
        public int ID { get; set; }
        [Required]
        [ForeignKey("RobotCheckListItem")]
        public int RobotCheckListItemID { get; set; }
        [ForeignKey("User")]
        public int UserID { get; set; }
        /// <summary>
        /// [Required] makes validation reject null and empty text, and maps the column as not null.
        /// </summary>
        [Required]
        public string Comment { get; set; }
        [Required]
        public bool IsDeleted { get; set; }
        [Required]
        public DateTime CreateDate { get; set; }

        public virtual RobotCheckListItem RobotCheckListItem { get; set; }
        public virtual User User { get; set; }

        public virtual ICollection<RobotCheckListItemCommentFile> RobotCheckListItemCommentFiles { get; set; }
    }
}

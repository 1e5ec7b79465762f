/*
 * Stores a comment left on a checklist, with its author, a required text, a creation time and a
 * soft-delete flag. Attached files are RobotCheckListCommentFile rows that point back through
 * RobotCheckListCommentID and appear in the file collection.
 */
using VelneTix.Fenvato.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.RobotCheckList.Models
{
    [Table("RobotCheckListComment", Schema = "RobotCheckList")]
    public class RobotCheckListComment
    {
        [Key]
        public int ID { get; set; }

        [Required]
        [ForeignKey("RobotCheckList")]
        public int RobotCheckListID { get; set; }
        [ForeignKey("User")]
        public int UserID { get; set; }

        /// <summary>
        /// With [Required], validation rejects null and, by default, empty strings, and the column
        /// is mapped as not null.
        /// </summary>
        [Required]
        public string Comment { get; set; }
        [Required]
        public bool IsDeleted { get; set; }
        [Required]
        public DateTime CreateDate { get; set; }

        public virtual RobotCheckList RobotCheckList { get; set; }
        public virtual User User { get; set; }

        public virtual ICollection<RobotCheckListCommentFile> RobotCheckListCommentFiles { get; set; }
    }
}

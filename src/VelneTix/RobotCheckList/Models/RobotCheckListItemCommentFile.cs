/*
 * Describes a file attached to a checklist item comment. It has the same fields as the
 * checklist-comment file entity: a required URL and type, an optional name, the size as text and
 * as bytes, and a soft-delete flag. The ForeignKey attribute binds each row to one item comment.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.RobotCheckList.Models
{
    [Table("RobotCheckListItemCommentFile", Schema = "RobotCheckList")]
    public class RobotCheckListItemCommentFile
    {
        [Key]
        public int ID { get; set; }

        [Required]
        [ForeignKey("RobotCheckListItemComment")]
        public int RobotCheckListItemCommentID { get; set; }

        [Required]
        public string FileUrl { get; set; }
        [Required]
        public RobotCheckListItemCommentFileType FileType { get; set; }
        public string FileName { get; set; }
        /// <summary>
        /// FileSize is text and FileByteSize a number; nothing here keeps them equal.
        /// </summary>
        public string FileSize { get; set; }
        public long FileByteSize { get; set; }
        public bool IsDeleted { get; set; }

        public virtual RobotCheckListItemComment RobotCheckListItemComment { get; set; }

    }

}

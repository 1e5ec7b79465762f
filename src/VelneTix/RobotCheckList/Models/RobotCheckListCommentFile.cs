/*
 * Describes a file attached to a checklist comment. It stores a required URL and file type, an
 * optional name, the size both as text and as a byte count, and a soft-delete flag. The ForeignKey
 * attribute binds it to one parent comment.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.RobotCheckList.Models
{
    [Table("RobotCheckListCommentFile", Schema = "RobotCheckList")]
    public class RobotCheckListCommentFile
    {
        [Key]
        public int ID { get; set; }

        [Required]
        [ForeignKey("RobotCheckListComment")]
        public int RobotCheckListCommentID { get; set; }

        [Required]
        public string FileUrl { get; set; }
        [Required]
        public RobotCheckListCommentFileType FileType { get; set; }
        public string FileName { get; set; }
        /// <summary>
        /// FileSize is free text while FileByteSize is numeric, and each is set on its own, so code
        /// that sorts or sums sizes should read FileByteSize.
        /// </summary>
        public string FileSize { get; set; }
        public long FileByteSize { get; set; }
        public bool IsDeleted { get; set; }

        public virtual RobotCheckListComment RobotCheckListComment { get; set; }

    }

}

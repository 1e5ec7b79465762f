/*
 * Stores a comment on a department tracking record, with its author, a required text of limited
 * length, a creation time and a soft-delete flag.
 */
using VelneTix.Fenvato.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.RobotDepartmentTracking.Models
{
    [Table("RobotDepartmentTrackingComment", Schema = "RobotDepartmentTracking")]
    public class RobotDepartmentTrackingComment
    {
        [Key]
        public int ID { get; set; }
        [Required]
        [ForeignKey("RobotDepartmentTracking")]
        public int RobotDepartmentTrackingID { get; set; }
        [ForeignKey("User")]
        public int UserID { get; set; }
        /// <summary>
        /// The text must be 10 to 500 characters: a 9-character comment fails validation, and
        /// MaxLength caps the column at 500.
        /// </summary>
        [Required]
        [MinLength(10), MaxLength(500)]
        public string Comment { get; set; }
        [Required]
        public bool IsDeleted { get; set; }
        [Required]
        public DateTime CreateDate { get; set; }

        public virtual RobotDepartmentTracking RobotDepartmentTracking { get; set; }
        public virtual User User { get; set; }
    }
}

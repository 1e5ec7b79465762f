/*
 * Stores one step of a checklist instance. It links its parent checklist to the template step it
 * came from through RobotCheckListSchemaItemID. Steps are ordered by RowIndex and carry planned
 * hours, a done flag and an optional finish time. Their state history and comments sit in child
 * tables keyed by RobotCheckListItemID.
 */
using VelneTix.Fenvato.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.RobotCheckList.Models
{
    [Table("RobotCheckListItem", Schema = "RobotCheckList")]
    public class RobotCheckListItem
    {
        [Key]
        public int ID { get; set; }
        [Required]
        [ForeignKey("RobotCheckList")]
        public int RobotCheckListID { get; set; }
        [Required]
        [ForeignKey("RobotCheckListSchemaItem")]
        public int RobotCheckListSchemaItemID { get; set; }
        [Required]
        [MinLength(3), MaxLength(300)]
        public string Title { get; set; }
        /// <summary>
        /// RowIndex sets display order; no unique index is declared here, so two items in one
        /// checklist may share a value.
        /// </summary>
        [Required]
        public int RowIndex { get; set; }
        /// <summary>
        /// Hours is required and non-nullable, so it defaults to 0 when unset; decimal(18,2) stores
        /// 1.25 exactly.
        /// </summary>
        [Required]
        [Column(TypeName = "decimal(18,2)")]
        public decimal Hours { get; set; }
        [Required]
        public bool State { get; set; }
        /// <summary>
        /// FinishDate is nullable, so an item can exist without any completion time.
        /// </summary>
        public DateTime? FinishDate { get; set; }
        /// <summary>
        /// Both planning fields are nullable, unlike Hours, so absent plans stay null rather than
        /// zero.
        /// </summary>
        [Column(TypeName = "decimal(18,2)")]
        public decimal? PlannedStartOffsetHours { get; set; }
        [Column(TypeName = "decimal(18,2)")]
        public decimal? PlannedDurationHours { get; set; }
        [Required]
        public bool IsDeleted { get; set; }
        [Required]
        public DateTime CreateDate { get; set; }

        public virtual RobotCheckList RobotCheckList { get; set; }
        public virtual RobotCheckListSchemaItem RobotCheckListSchemaItem { get; set; }

        public virtual ICollection<RobotCheckListItemState> RobotCheckListItemStates { get; set; }
        public virtual ICollection<RobotCheckListItemComment> RobotCheckListItemComments { get; set; }
    }
}

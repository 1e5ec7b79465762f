/*
 * Stores a checklist template for one robot type, ordered by RowIndex, with a progress weight and
 * optional hour fields. Its steps are RobotCheckListSchemaItem rows. Ordering links to other
 * templates go through RobotCheckListSchemaDependency, whose InverseProperty attributes decide
 * which of the two dependency collections a row appears in.
 */
using VelneTix.Fenvato.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.RobotCheckList.Models
{
    [Table("RobotCheckListSchema", Schema = "RobotCheckList")]
    public class RobotCheckListSchema
    {
        [Key]
        public int ID { get; set; }
        [ForeignKey("RobotType")]
        public int RobotTypeID { get; set; }
        [ForeignKey("User")]
        public int UserID { get; set; }
        [MinLength(3), MaxLength(300)]
        public string Title { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// ProgressWeight is a double, while the hour fields below are fixed two-place decimals.
        /// </summary>
        public double ProgressWeight { get; set; }
        [Required]
        public int RowIndex { get; set; }
        [Column(TypeName = "decimal(18,2)")]
        public decimal? StartHour { get; set; }
        [Column(TypeName = "decimal(18,2)")]
        public decimal? CalendarHours { get; set; }
        [Column(TypeName = "decimal(18,2)")]
        public decimal? CalendarHoursWorkload { get; set; }
        [Required]
        public bool Status { get; set; }
        [Required]
        public bool IsDeleted { get; set; }
        [Required]
        public DateTime CreateDate { get; set; }

        public virtual RobotType RobotType { get; set; }
        public virtual User User { get; set; }
        public virtual ICollection<RobotCheckListItem> RobotCheckListItems { get; set; }
        public virtual ICollection<RobotCheckListSchemaItem> RobotCheckListSchemaItems { get; set; }
        /// <summary>
        /// Holds dependency rows whose SuccessorSchema is this template, which are the links to its
        /// predecessors.
        /// </summary>
        public virtual ICollection<RobotCheckListSchemaDependency> PredecessorDependencies { get; set; }
        /// <summary>
        /// Holds dependency rows whose PredecessorSchema is this template, which are the links to
        /// its successors.
        /// </summary>
        public virtual ICollection<RobotCheckListSchemaDependency> SuccessorDependencies { get; set; }
    }
}

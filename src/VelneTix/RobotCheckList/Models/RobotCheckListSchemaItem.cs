/*
 * Stores one step inside a checklist template, ordered by RowIndex, with required hours and an
 * optional start offset. Checklist items point to it through RobotCheckListSchemaItemID. Ordering
 * links between steps go through RobotCheckListSchemaItemDependency and are split into two
 * collections by that entity's InverseProperty attributes.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.RobotCheckList.Models;

[Table("RobotCheckListSchemaItem", Schema = "RobotCheckList")]
public class RobotCheckListSchemaItem
{
    [Key]
    public int ID { get; set; }
    [Required]
    [ForeignKey("RobotCheckListSchema")]
    public int RobotCheckListSchemaID { get; set; }
    [MinLength(3), MaxLength(300)]
    public string Title { get; set; }
    [Required]
    public int RowIndex { get; set; }
    [Required]
    [Column(TypeName = "decimal(18,2)")]
    public decimal Hours { get; set; }
    /// <summary>
    /// StartOffsetHours is nullable, so a missing offset stays null instead of becoming 0.
    /// </summary>
    [Column(TypeName = "decimal(18,2)")]
    public decimal? StartOffsetHours { get; set; }
    [Required]
    public bool IsDeleted { get; set; }
    [Required]
    public DateTime CreateDate { get; set; }

    public virtual RobotCheckListSchema RobotCheckListSchema { get; set; }
    public virtual ICollection<RobotCheckListItem> RobotCheckListItems { get; set; }
    /// <summary>
    /// Holds dependency rows whose SuccessorSchemaItem is this step, which are its predecessors.
    /// </summary>
    public virtual ICollection<RobotCheckListSchemaItemDependency> PredecessorDependencies { get; set; }
    /// <summary>
    /// Holds dependency rows whose PredecessorSchemaItem is this step, which are its successors.
    /// </summary>
    public virtual ICollection<RobotCheckListSchemaItemDependency> SuccessorDependencies { get; set; }
}

/*
 * Stores a directed link between two template steps, with a type and a lag in hours. It reuses the
 * same dependency-type enum as the template-level links. The unique index allows one row per
 * ordered predecessor and successor pair, and the InverseProperty attributes route each row into
 * the matching collection on both steps.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.RobotCheckList.Models;

/// <summary>
/// Saving a duplicate predecessor and successor pair violates the unique index below and fails.
/// </summary>
[Table("RobotCheckListSchemaItemDependency", Schema = "RobotCheckList")]
[Index(nameof(PredecessorSchemaItemID), nameof(SuccessorSchemaItemID), IsUnique = true)]
public class RobotCheckListSchemaItemDependency
{
    [Key]
    public int ID { get; set; }
    [Required]
    [ForeignKey("PredecessorSchemaItem")]
    public int PredecessorSchemaItemID { get; set; }
    [Required]
    [ForeignKey("SuccessorSchemaItem")]
    public int SuccessorSchemaItemID { get; set; }
    [Required]
    public RobotCheckListSchemaDependencyType Type { get; set; }
    /// <summary>
    /// A two-place decimal without a range attribute, so a lag of 0.5 is stored as 0.50.
    /// </summary>
    [Required]
    [Column(TypeName = "decimal(18,2)")]
    public decimal LagHours { get; set; }
    [Required]
    public DateTime CreateDate { get; set; }

    [InverseProperty("SuccessorDependencies")] // used in SuccessorDependencies collection
    public virtual RobotCheckListSchemaItem PredecessorSchemaItem { get; set; }
    [InverseProperty("PredecessorDependencies")] // used in PredecessorDependencies collection
    public virtual RobotCheckListSchemaItem SuccessorSchemaItem { get; set; }
}

/*
 * Stores a directed link between two checklist templates, giving a link type and a lag in hours.
 * The unique index on the predecessor and successor pair allows only one link per ordered pair. A
 * reverse link, from B back to A, is a separate pair and is still allowed.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.RobotCheckList.Models;

/// <summary>
/// Inserting a second row with the same predecessor and successor IDs violates the unique index and
/// fails on save.
/// </summary>
[Table("RobotCheckListSchemaDependency", Schema = "RobotCheckList")]
[Index(nameof(PredecessorSchemaID), nameof(SuccessorSchemaID), IsUnique = true)]
public class RobotCheckListSchemaDependency
{
    [Key]
    public int ID { get; set; }
    [Required]
    [ForeignKey("PredecessorSchema")]
    public int PredecessorSchemaID { get; set; }
    [Required]
    [ForeignKey("SuccessorSchema")]
    public int SuccessorSchemaID { get; set; }
    [Required]
    public RobotCheckListSchemaDependencyType Type { get; set; }
    /// <summary>
    /// LagHours is a two-place decimal with no range attribute, so the model does not restrict its
    /// sign or size.
    /// </summary>
    [Required]
    [Column(TypeName = "decimal(18,2)")]
    public decimal LagHours { get; set; }
    [Required]
    public DateTime CreateDate { get; set; }

    [InverseProperty("SuccessorDependencies")] // used in SuccessorDependencies collection
    public virtual RobotCheckListSchema PredecessorSchema { get; set; }
    [InverseProperty("PredecessorDependencies")] // used in PredecessorDependencies collection
    public virtual RobotCheckListSchema SuccessorSchema { get; set; }
}

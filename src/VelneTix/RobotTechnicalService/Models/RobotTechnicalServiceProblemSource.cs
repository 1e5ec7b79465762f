/*
 * A named, ordered lookup of problem sources, linked to requests through
 * RobotTechnicalServiceRequestProblemSource; the IsDeleted flag leaves those links intact.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.RobotTechnicalService.Models;

[Table("RobotTechnicalServiceProblemSource", Schema = "RobotTechnicalService")]
public class RobotTechnicalServiceProblemSource{
    [Key]
    public int ID{ get; set; }
    [Required]
    [StringLength(100)]
    public string Name { get; set; } = null!;
    /// <summary>
    /// SortOrder and IsDeleted have no initialiser, so they start at 0 and false.
    /// </summary>
    public int SortOrder{ get; set; }
    public bool IsDeleted{ get; set; }
    public DateTime CreatedDate { get; set; }
    [StringLength(200)]
    public string? CreatedUser { get; set; }
    public DateTime? ModifiedDate { get; set; }
    [StringLength(200)]
    public string? ModifiedUser { get; set; }
}

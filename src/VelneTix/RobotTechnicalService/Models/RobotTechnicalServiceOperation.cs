/*
 * A named, ordered lookup entry that RobotTechnicalServiceProcess can reference; deleting it by
 * flag keeps the rows that point to it valid.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.RobotTechnicalService.Models;

[Table("RobotTechnicalServiceOperation", Schema = "RobotTechnicalService")]
public class RobotTechnicalServiceOperation{
    [Key]
    public int ID{get;set;}
    [Required]
    [StringLength(100)]
    public string Name{get;set;} =null!;
    /// <summary>
    /// SortOrder defaults to 0, so new entries sort together until they are given a value.
    /// </summary>
    public int SortOrder{get;set;} = 0;
    public bool IsDeleted{get;set;} = false;
	public DateTime CreatedDate{get;set;}
    [StringLength(200)]
	public string? CreatedUser{get;set;}
	public DateTime? ModifiedDate{get;set;}
    [StringLength(200)]
	public string? ModifiedUser{get;set;}         
}

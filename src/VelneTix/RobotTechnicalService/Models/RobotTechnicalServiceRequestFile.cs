/*
 * Maps a file attached to a robot technical service request onto the
 * RobotTechnicalServiceRequestFile table in the RobotTechnicalService schema, tied to its request
 * by the foreign key and navigation property.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.RobotTechnicalService.Models;

[Table("RobotTechnicalServiceRequestFile", Schema = "RobotTechnicalService")]
public class RobotTechnicalServiceRequestFile{
    [Key]
    public int ID{get;set;}
    [Required]
    [ForeignKey(nameof(RobotTechnicalServiceRequest))]
    public int RobotTechnicalServiceRequestID{get;set;}
    
    [Required]
    [MaxLength(300)]
    public string FileUrl{get;set;}=null!;
    [Required]
    public RobotTechnicalServiceRequestFileType FileType{get;set;}

    [MaxLength(300)]
    public string? FileName{get;set;} 
    /// <summary>
    /// This text field has no length limit, and nothing here keeps it in step with FileByteSize.
    /// </summary>
    public string? FileSize{get;set;}
    public long FileByteSize{get;set;}
	public bool IsDeleted{get;set;}

    public virtual RobotTechnicalServiceRequest RobotTechnicalServiceRequest{get;set;}=null!;
}

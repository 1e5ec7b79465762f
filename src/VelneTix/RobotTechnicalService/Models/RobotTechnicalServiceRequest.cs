/*
 * Central service ticket for a robot, recording who opened it and who last updated it, an optional
 * link to a RobotStatus, and a Status that starts at Submitted. Child tables for files, received
 * materials, problem sources and processes refer to it by RobotTechnicalServiceRequestID, while
 * RobotTechnicalService shares its ID one-to-one.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using VelneTix.Fenvato.Models;
using VelneTix.RobotStatus.Models;

namespace VelneTix.RobotTechnicalService.Models;

[Table("RobotTechnicalServiceRequest",Schema="RobotTechnicalService")]
public class RobotTechnicalServiceRequest{
    [Key]
    public int ID{get;set;}
    [ForeignKey(nameof(Robot))]
    public int RobotID{get;set;}
    public virtual Fenvato.Models.Robot Robot{get;set;} =null!;   
    [ForeignKey(nameof(User))]
    public int UserID{get;set;}
    public virtual User User{get;set;} =null!;

    /// <summary>
    /// RobotStatusID is nullable, so a request can exist without a status run; RobotStatus lists
    /// the requests that do link to it.
    /// </summary>
    [ForeignKey(nameof(RobotStatus))]
    public int? RobotStatusID{get;set;}
    public virtual VelneTix.RobotStatus.Models.RobotStatus? RobotStatus{get;set;}
    
    [Required]
    [MaxLength(500)]
    public string Title{get;set;} =null!;
    public string? Description{get;set;}
    [Required]
    public RequestStatus Status{get;set;} =RequestStatus.Submitted;

	[Required]
	public bool IsDeleted { get; set; }

	[Required]
	public DateTime CreateDate { get; set; }
	public DateTime? UpdateDate { get; set; }
	[ForeignKey(nameof(UpdateUser))]
	public int? UpdateUserID { get; set; }
	public virtual User? UpdateUser { get; set; }

	/// <summary>
	/// CloseDate stays null until it is set and is kept separate from UpdateDate.
	/// </summary>
	public DateTime? CloseDate{get;set;}
    public virtual ICollection<RobotTechnicalServiceRequestFile>? RobotTechnicalServiceRequestFiles{get;set;}
    /// <summary>
    /// This is a single reference, not a collection, because RobotTechnicalService uses the request
    /// ID as its own key.
    /// </summary>
    public virtual Models.RobotTechnicalService? RobotTechnicalServices{get;set;}
    public virtual ICollection<RobotTechnicalServiceReceivedMeterial>? RobotTechnicalServiceReceivedMeterials{get;set;}
    public virtual ICollection<RobotTechnicalServiceProcess>? RobotTechnicalServiceProcess{get;set;}
	
    public virtual ICollection<RobotTechnicalServiceRequestReceivedMeterialFile>? RobotTechnicalServiceRequestReceivedMeterialFiles {get;set;}
    public virtual ICollection<RobotTechnicalServiceRequestProblemSource>? RobotTechnicalServiceRequestProblemSources{get;set;}
}

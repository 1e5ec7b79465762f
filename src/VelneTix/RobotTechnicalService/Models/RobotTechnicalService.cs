/*
 * Records problem and solution text for one service request, using the request's ID as its own
 * key, so each request has at most one, matching its single RobotTechnicalServices navigation.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using VelneTix.Fenvato.Models;

namespace VelneTix.RobotTechnicalService.Models;

[Table("RobotTechnicalService",Schema="RobotTechnicalService")]
public class RobotTechnicalService{
    [Key]
    [ForeignKey(nameof(RobotTechnicalServiceRequest))]
    public int RobotTechnicalServiceRequestID{get;set;}
    public virtual RobotTechnicalServiceRequest RobotTechnicalServiceRequest{get;set;} =null!;    
    [ForeignKey(nameof(User))]
    public int UserID{get;set;}
    public virtual User User{get;set;} =null!;
    public string? Problems{get;set;}
    public string? Solutions{get;set;}
    public string? Description{get;set;}
    /// <summary>
    /// IsDeleted is a flag, so deleted rows remain in the table and readers must filter them, as
    /// DepartmentService does for departments.
    /// </summary>
    [Required]
    public bool IsDeleted{get;set;}
    [Required]
    public DateTime CreateDate{get;set;}
    public DateTime? UpdateDate{get;set;}
    [ForeignKey(nameof(UpdateUser))]
    public int? UpdateUserID{get;set;}
    public virtual User? UpdateUser{get;set;}
}

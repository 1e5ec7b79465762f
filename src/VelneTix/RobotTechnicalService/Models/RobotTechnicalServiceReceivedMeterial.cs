/*
 * Lists a material received with a service request, with its name, quantity, condition and the
 * user who entered it; a request can have many.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using VelneTix.Fenvato.Models;

namespace VelneTix.RobotTechnicalService.Models;

[Table("RobotTechnicalServiceReceivedMeterial",Schema="RobotTechnicalService")]
public class RobotTechnicalServiceReceivedMeterial{
    [Key]
    public int ID{get;set;}
    [Required]
    [ForeignKey(nameof(RobotTechnicalServiceRequest))]
    public int RobotTechnicalServiceRequestID{get;set;}
    public virtual RobotTechnicalServiceRequest RobotTechnicalServiceRequest{get;set;} =null!;    
    [ForeignKey(nameof(User))]
    public int UserID{get;set;}
    public virtual User User{get;set;} =null!;
    
    [Required]
    public string MeterialName{get;set;} =null!;
    
    /// <summary>
    /// Piece is a required string here, unlike the int Piece in RobotTechnicalServiceProcess, so
    /// nothing in the model checks that it is a number.
    /// </summary>
    [Required]
    public string Piece{get;set;} =null!;
    
    [Required]
    public MaterialCondition MeterialStatus{get;set;}

    [Required]
    public bool IsDeleted{get;set;}
    
    public bool CustomerMaterialVerified{get;set;}= false;
}

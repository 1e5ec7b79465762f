/*
 * Describes one part change or work item within a service request: the part and its stock code,
 * the quantity, labour and estimate, pricing, currency and warranty, plus an optional catalogue
 * operation. A request holds many of these through its RobotTechnicalServiceProcess collection,
 * and a notification may point at one.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using VelneTix.Fenvato.Models;

namespace VelneTix.RobotTechnicalService.Models;

[Table("RobotTechnicalServiceProcess",Schema="RobotTechnicalService")]
public class RobotTechnicalServiceProcess{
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
    [MaxLength(200)]
    public string ChangingPartStockCode{get;set;}=null!;
    [Required]
    [MaxLength(200)]
    public string ChangingPart{get;set;} =null!;
    [Required]
    public int Piece{get;set;}
    /// <summary>
    /// LaborCost and WorkEstimate are free text, while LaborCostAmount and WorkEstimateMinutes
    /// below are nullable numbers.
    /// </summary>
    [MaxLength(200)]
    public string? LaborCost{get;set;}
    [MaxLength(200)]
    public string? WorkEstimate{get;set;}

	[Column(TypeName = "numeric(18,4)")]
    public decimal? LaborCostAmount{get;set;}

    public int? WorkEstimateMinutes{get;set;}
    
    [Column(TypeName = "numeric(18,4)")]
    public decimal? ProfitMargin{get;set;}
    public string? Description{get;set;}
    /// <summary>
    /// TotalPrice is a double while the cost and margin fields are numeric(18,4) decimals, so
    /// combining them needs an explicit conversion in C#.
    /// </summary>
    [Required]
    public double TotalPrice{get;set;}
    [Required]
    public Currency Currency{get;set;}
    [Required]
    public bool IsWarrantyIncluded{get;set;}

    [ForeignKey(nameof(RobotTechnicalServiceOperation))]
    public int? RobotTechnicalServiceOperationID{get;set;}
    public virtual RobotTechnicalServiceOperation? RobotTechnicalServiceOperation{get;set;}

    [Required]
    public bool IsDeleted{get;set;}
    [Required]
    public DateTime CreateDate{get;set;}

}

/*
 * Holds a Currency with a Rate of up to 14 integer digits and 4 decimal digits; unlike the monthly
 * table, it has no year or month.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.RobotTechnicalService.Models;

[Table("RobotTechnicalServiceExchangeRate", Schema = "RobotTechnicalService")]
public class RobotTechnicalServiceExchangeRate{
    [Key]
    public int ID{get;set;}
    [Required]
    public Currency Currency{get;set;}
    [Required]
    [Column(TypeName = "numeric(18,4)")] 
    public decimal Rate{get;set;}
}

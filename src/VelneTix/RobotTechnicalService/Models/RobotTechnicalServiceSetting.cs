/*
 * Holds pricing factors, a labour coefficient and a profit margin, each stored as numeric(18,4),
 * the same type as ProfitMargin on RobotTechnicalServiceProcess.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.RobotTechnicalService.Models;

[Table("RobotTechnicalServiceSetting", Schema = "RobotTechnicalService")]
public class RobotTechnicalServiceSetting
{
	[Key]
	public int ID { get; set; }

	[Required]
	[Column(TypeName = "numeric(18,4)")] 
	public decimal LaborCoefficient { get; set; }

	[Required]
	[Column(TypeName = "numeric(18,4)")] 
	public decimal ProfitMargin { get; set; }
}

/*
 * Join rows that link service requests to problem sources, many-to-many, and record when each link
 * was made.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace VelneTix.RobotTechnicalService.Models;

[Table("RobotTechnicalServiceRequestProblemSource", Schema = "RobotTechnicalService")]
[Index(nameof(RobotTechnicalServiceRequestID), nameof(RobotTechnicalServiceProblemSourceID), IsUnique = true)]
[Index(nameof(RobotTechnicalServiceProblemSourceID))]
public class RobotTechnicalServiceRequestProblemSource{
    [Key]
    public int ID{ get; set; }
    [ForeignKey(nameof(RobotTechnicalServiceRequest))]
    public int RobotTechnicalServiceRequestID{ get; set; }
    public virtual RobotTechnicalServiceRequest RobotTechnicalServiceRequest{ get; set; } = null!;
    [ForeignKey(nameof(RobotTechnicalServiceProblemSource))]
    public int RobotTechnicalServiceProblemSourceID{ get; set; }
    public virtual RobotTechnicalServiceProblemSource RobotTechnicalServiceProblemSource{ get; set; } = null!;
	public DateTime CreateDate { get; set; }
}

/*
 * Records an event of a given Type for a service request, optionally pointing at the
 * RobotTechnicalServiceProcess involved, with a flag for new processes and the acting user's name.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace VelneTix.RobotTechnicalService.Models;

[Table("RobotTechnicalServiceNotification", Schema = "RobotTechnicalService")]
[Index(nameof(RobotTechnicalServiceRequestID), nameof(Type))]
[Index(nameof(CreateDate))]
public class RobotTechnicalServiceNotification{
    [Key]
    public int ID { get; set; }

    [ForeignKey(nameof(RobotTechnicalServiceRequest))]
    public int RobotTechnicalServiceRequestID { get; set; }
    public virtual RobotTechnicalServiceRequest RobotTechnicalServiceRequest { get; set; } = null!;

    public RobotTechnicalServiceNotificationType Type { get; set; }

    [ForeignKey(nameof(RobotTechnicalServiceProcess))]
    public int? RobotTechnicalServiceProcessID { get; set; }
    public virtual RobotTechnicalServiceProcess? RobotTechnicalServiceProcess { get; set; }

    public bool IsNewProcess { get; set; } = false;
    [MaxLength(200)]
    public string? UserFullName { get; set; }
    public DateTime CreateDate { get; set; }
}

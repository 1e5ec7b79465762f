/*
 * Tracks one status run for a robot, from CreateDate until IsCompleted is set together with
 * CompletedDate, and anchors its steps, cargo dates, delivery-date changes and technical service
 * requests.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using VelneTix.Fenvato.Models;
using VelneTix.RobotTechnicalService.Models;

namespace VelneTix.RobotStatus.Models;

[Table("RobotStatus", Schema = "RobotStatus")]
public class RobotStatus
{
    [Key]
    public int ID { get; set; }
    /// <summary>
    /// No unique index is declared on RobotID, so a robot can have several RobotStatus rows.
    /// </summary>
    [ForeignKey(nameof(Robot))]
    public int RobotID { get; set; }
    public virtual Fenvato.Models.Robot Robot { get; set; } = null!;
    [ForeignKey(nameof(User))]
    public int? UserID { get; set; }
    public virtual Fenvato.Models.User? User { get; set; } = null!;
    public virtual ICollection<RobotStatusStep>? RobotStatusSteps { get; set; }
    public virtual ICollection<RobotTechnicalServiceRequest>? RobotTechnicalServiceRequests { get; set; }

    public virtual CargoInfo? CargoInfo { get; set; }
    public virtual ICollection<RequiredDeliveryDateChange>? RequiredDeliveryDateChanges {get;set;}

    /// <summary>
    /// IsCompleted starts false, and CompletedDate stays null until it is set.
    /// </summary>
    public bool IsCompleted { get; set; } = false;
    public DateTime CreateDate { get; set; }
    public DateTime? CompletedDate { get; set; }
}

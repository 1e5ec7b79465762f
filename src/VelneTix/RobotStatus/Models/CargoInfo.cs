/*
 * One-to-one shipping dates for a RobotStatus, keyed by its ID; every date may be null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.RobotStatus.Models;

[Table("CargoInfo", Schema = "RobotStatus")]
public class CargoInfo
{
	[Key]
	[ForeignKey(nameof(RobotStatus))]
	public int RobotStatusID { get; set; }
	public DateTime? PlannedPickupDate { get; set; }
	public DateTime? FactoryArrivalDate { get; set; }
	public DateTime? PostedDate { get; set; }
	/// <summary>
	/// Only the required delivery date is a DateOnly; the other dates carry a time of day.
	/// </summary>
	public DateOnly? RequiredDeliveryDate { get; set; }
	public virtual Models.RobotStatus RobotStatus { get; set; } = null!;

}

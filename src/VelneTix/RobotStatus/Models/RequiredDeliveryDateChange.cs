/*
 * Records one change to a status's required delivery date, with the old and new values, the acting
 * user and an optional note; a RobotStatus can have many such rows.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using VelneTix.Fenvato.Models;

namespace VelneTix.RobotStatus.Models;

[Table("RequiredDeliveryDateChange", Schema = "RobotStatus")]
public class RequiredDeliveryDateChange
{
	[Key]
	public int ID { get; set; }

	[ForeignKey(nameof(RobotStatus))]
	public int RobotStatusID { get; set; }
	/// <summary>
	/// Both values are DateOnly, matching CargoInfo.RequiredDeliveryDate, so no time of day is
	/// kept.
	/// </summary>
	public DateOnly OldDate { get; set; }
	public DateOnly NewDate { get; set; }

	[MaxLength(1000)]
	public string? Description { get; set; }

	[ForeignKey(nameof(User))]
	public int UserID { get; set; }
	public DateTime CreateDate { get; set; }

	public virtual VelneTix.RobotStatus.Models.RobotStatus RobotStatus { get; set; } = null!;
	public virtual User User { get; set; } = null!;
}

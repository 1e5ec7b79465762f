/*
 * One step of a RobotStatus run; RobotStatusType uses the Fenvato.Models.RobotStatus type, not the
 * RobotStatus entity from this namespace.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using VelneTix.Fenvato.Models;

namespace VelneTix.RobotStatus.Models;

[Table("RobotStatusStep", Schema = "RobotStatus")]
public class RobotStatusStep
{
    [Key]
    public int ID { get; set; }
    [ForeignKey(nameof(RobotStatus))]
    public int RobotStatusID { get; set; }
    public virtual Models.RobotStatus RobotStatus { get; set; } = null!;
    [ForeignKey(nameof(User))]
    public int? UserID { get; set; }
    public virtual Fenvato.Models.User? User { get; set; } = null!;
    public Fenvato.Models.RobotStatus RobotStatusType { get; set; }

    /// <summary>
    /// IsActive starts false, and UpdateDate stays null until it is set.
    /// </summary>
    public bool IsActive { get; set; } = false;
    public DateTime? UpdateDate { get; set; }

}

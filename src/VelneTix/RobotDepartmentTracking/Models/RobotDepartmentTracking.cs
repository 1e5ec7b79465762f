/*
 * Records one period a robot spends in a department, with required DepartmentID, optional
 * OutgoingDepartmentID, free-text problem, solution and process fields, a status and entry and
 * exit times. Comments and files hang off it through RobotDepartmentTrackingID. Three separate
 * User navigations cover the assigned user and the optional creating and updating users.
 */
using VelneTix.Fenvato.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.RobotDepartmentTracking.Models;

[Table("RobotDepartmentTracking", Schema = "RobotDepartmentTracking")]
public class RobotDepartmentTracking
{
    [Key]
    public int ID { get; set; }

    /// <summary>
    /// RobotID and UserID are non-nullable ints, so both relationships are required by convention.
    /// </summary>
    [ForeignKey("Robot")]
    public int RobotID { get; set; }
    [ForeignKey("User")]
    public int UserID { get; set; }

    [Required]
    [ForeignKey("Department")]
    public int DepartmentID { get; set; }
    /// <summary>
    /// Nullable, so a tracking row can exist with no outgoing department; the OutgoingDepartment
    /// navigation is then null.
    /// </summary>
    [ForeignKey("OutgoingDepartment")]
    public int? OutgoingDepartmentID { get; set; }

    public string Title { get; set; }
    public string Problems { get; set; }
    public string Solutions { get; set; }
    public string Description { get; set; }
    public string Processes { get; set; }
    [Required]
    public RobotDepartmentTrackingStatus Status { get; set; }
    [Required]
    public bool IsDeleted { get; set; }
    /// <summary>
    /// EntryDate is non-nullable and not marked required, so an unset value becomes
    /// DateTime.MinValue rather than null.
    /// </summary>
    public DateTime EntryDate { get; set; }
    /// <summary>
    /// ExitDate is nullable, unlike EntryDate.
    /// </summary>
    public DateTime? ExitDate { get; set; }
    [Required]
    public DateTime CreateDate { get; set; }
    public DateTime? UpdateDate { get; set; }

    /// <summary>
    /// Each audit ID is bound to its own User navigation by name, separate from UserID, and both
    /// may be null.
    /// </summary>
    [ForeignKey("CreateUser")]
    public int? CreateUserID { get; set; }
    [ForeignKey("UpdateUser")]
    public int? UpdateUserID { get; set; }

    public virtual Department Department { get; set; }
    public virtual Department OutgoingDepartment { get; set; }
    public virtual ICollection<RobotDepartmentTrackingComment> RobotDepartmentTrackingComments { get; set; }
    public virtual ICollection<RobotDepartmentTrackingFile> RobotDepartmentTrackingFiles { get; set; }

    public virtual Robot Robot { get; set; }
    public virtual User User { get; set; }
    public virtual User CreateUser { get; set; }
    public virtual User UpdateUser { get; set; }

}

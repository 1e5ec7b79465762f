/*
 * Assigns each robot at most one fixed City by using the robot's ID as primary key; coordinates
 * come from the linked City, not from this row.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using VelneTix.Fenvato.Models;

namespace VelneTix.RobotLocation.Models;

[Table("StaticLocation", Schema = "RobotLocation")]
public class StaticLocation
{
    [Key]
    [ForeignKey(nameof(Robot))]
    public int RobotID { get; set; }
    [ForeignKey(nameof(City))]
    public int CityID { get; set; }
    public virtual City City { get; set; } = null!;
    public virtual Fenvato.Models.Robot Robot { get; set; } = null!;

    public DateTime UpdateDate { get; set; }
}

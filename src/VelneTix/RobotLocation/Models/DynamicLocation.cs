/*
 * Stores at most one position per robot, since RobotID is both the key and the foreign key to
 * Robot.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using VelneTix.Fenvato.Models;

namespace VelneTix.RobotLocation.Models;

[Table("DynamicLocation", Schema = "RobotLocation")]
public class DynamicLocation
{
    [Key]
    [ForeignKey(nameof(Robot))]
    public int RobotID { get; set; }
    /// <summary>
    /// Place names are plain text with no City foreign key, unlike StaticLocation.
    /// </summary>
    [Required]
    [MaxLength(50)]
    public string CountryName { get; set; } = null!;
    [Required]
    [MaxLength(50)]
    public string CityName { get; set; } = null!;
    public double Latitude { get; set; }
    public double Longitude { get; set; }
    public DateTime UpdateDate { get; set; }
    public virtual Fenvato.Models.Robot Robot { get; set; } = null!;
}

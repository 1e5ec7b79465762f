/*
 * Maps a city row in the RobotLocation schema, tied to one Country by CountryID and holding
 * coordinates that StaticLocation rows reach through CityID.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.RobotLocation.Models;

[Table("City", Schema = "RobotLocation")]
public class City
{
    [Key]
    public int ID { get; set; }
    [ForeignKey(nameof(Country))]
    public int CountryID { get; set; }
    public virtual Country Country { get; set; } = null!;
    [Required]
    [MaxLength(50)]
    public string Name { get; set; } = null!;
    public double Latitude { get; set; }
    public double Longitude { get; set; }
    public virtual ICollection<StaticLocation>? StaticLocations { get; set; }
}

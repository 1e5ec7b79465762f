/*
 * Maps a RobotLocation country row whose Cities collection is the inverse side of City.CountryID.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.RobotLocation.Models;

[Table("Country", Schema = "RobotLocation")]
public class Country{
    [Key]
    public int ID{get;set;}
    [Required]
    [MaxLength(50)]
    public string Name { get; set; } = null!;
    public virtual ICollection<City>? Cities { get; set; }
}

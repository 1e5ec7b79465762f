/*
 * Entity model for a vehicle: a keyed record with a required plate and fuel type, a deletion flag,
 * and a navigation collection of visit points.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using VelneTix.Fenvato.Models;

namespace DorleVel;

public class DrpVehicle
{
    [Key]
    public int ID { get; set; }
    [Required]
    public string Plate { get; set; }
    public string? AverageFuelConsumption { get; set; }
    [Required]
    public FuelType FuelType { get; set; }
    public bool IsDeleted { get; set; }


    public virtual ICollection<DrpVisitPoint>? DrpVisitPoints { get; set; }
}

public enum FuelType
{
    Diesel,
    Gasoline,
    LPG
}

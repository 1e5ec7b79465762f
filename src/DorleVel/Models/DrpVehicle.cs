/*
 * Describes a vehicle by plate, name, fuel type and average consumption, with a soft-delete flag.
 * It reaches its visit points and routes through the two link tables.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DorleVel.Models
{
    [Table("DrpVehicle", Schema = "DorleVel")]
    public class DrpVehicle
    {
        [Key]
        public int ID { get; set; }

        [Required]
        public string Plate { get; set; }

        [Required]
        public string Name { get; set; }
        /// <summary>
        /// Consumption is kept as text, not a number, so queries can't sum or compare it without
        /// parsing.
        /// </summary>
        public string? AverageFuelConsumption { get; set; }

        [Required]
        public FuelType FuelType { get; set; }
        public bool IsDeleted { get; set; }


        public virtual ICollection<DrpVisitPointVehicle> DrpVisitPointVehicles { get; set; }
        public virtual ICollection<DrpRouteVehicle> DrpRouteVehicles { get; set; }
    }
}

/*
 * Describes a route stored in the DrpRoute table of the DorleVel schema: its name, times, total
 * distance, and daily vehicle and personnel costs, each beside a revised value. Steps, personnel
 * and vehicle rows point back here through their DrpRouteID keys, and the three virtual
 * collections are filled from those keys.
 */
using VelneTix.Fenvato.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DorleVel.Models
{
    [Table("DrpRoute", Schema = "DorleVel")]
    public class DrpRoute
    {
        [Key]
        public int ID { get; set; }

        [Required]
        [MaxLength(255)]
        public string RouteName { get; set; }

        public DateTime CreatedDate { get; set; }

        public int Status { get; set; }

        public bool IsDeleted { get; set; }
        public double? TotalDistanceKm { get; set; }

        public DateTime? RouteStartTime { get; set; }
        public DateTime? RouteEndTime { get; set; }

        /// <summary>
        /// decimal(18,2) allows up to 18 digits in all, 2 of them after the point, so a cost such
        /// as 1250.5 is held as 1250.50.
        /// </summary>
        [Column(TypeName = "decimal(18,2)")] // Specify precision and scale
        public decimal? DailyVehicleUnitCost { get; set; }

        [Column(TypeName = "decimal(18,2)")] // Specify precision and scale
        public decimal? RevisedDailyVehicleUnitCost { get; set; }

        [Column(TypeName = "decimal(18,2)")] // Specify precision and scale
        public decimal? DailyPersonnelCost { get; set; } // Consistent naming

        [Column(TypeName = "decimal(18,2)")] // Specify precision and scale
        public decimal? RevisedDailyPersonnelCost { get; set; } // Consistent naming
        /// <summary>
        /// Text kept beside the revised cost columns; it is nullable, so a route may have none.
        /// </summary>
        public string? RevisionDescription { get; set; }
        public virtual ICollection<DrpRouteStep> DrpRouteSteps { get; set; }
        public virtual ICollection<DrpRoutePersonel> DrpRoutePersonels { get; set; }
        public virtual ICollection<DrpRouteVehicle> DrpRouteVehicles { get; set; }

    }
}

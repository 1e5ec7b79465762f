/*
 * Links one DrpVehicle to one route as a row of DrpRouteVehicle, with the distance it covers there
 * and a revision status.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace DorleVel.Models
{
    [Table("DrpRouteVehicle", Schema = "DorleVel")]
    public class DrpRouteVehicle
    {
        [Key]
        public int ID { get; set; }

        [ForeignKey("DrpRoute")]
        public int DrpRouteID { get; set; }

        [ForeignKey("Vehicle")]
        public int VehicleID { get; set; }
        /// <summary>
        /// DistanceKm is non-nullable, so every row holds a distance, 0 if none is set; a null
        /// RevisedDistanceKm means no revised distance is stored.
        /// </summary>
        public double DistanceKm { get; set; }
        public double? RevisedDistanceKm { get; set; }
        public DrpRouteItemRevisionStatus RevisionStatus { get; set; }
        public virtual DrpRoute DrpRoute { get; set; }
        public virtual DrpVehicle Vehicle { get; set; }
    }
}

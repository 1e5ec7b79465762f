/*
 * Pairs one DrpVehicle with one visit point as a row of DrpVisitPointVehicle. Its two foreign keys
 * form the many-to-many link behind the collections on DrpVehicle and DrpVisitPoint.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace DorleVel.Models
{
    [Table("DrpVisitPointVehicle", Schema = "DorleVel")]

    public class DrpVisitPointVehicle
    {
        [Key]
        public int ID { get; set; }

        [ForeignKey("DrpVisitPoint")]
        public int DrpVisitPointID { get; set; }


        [ForeignKey("Vehicle")]
        public int VehicleID { get; set; }
        public virtual DrpVisitPoint DrpVisitPoint { get; set; }
        public virtual DrpVehicle Vehicle { get; set; }
    }
}

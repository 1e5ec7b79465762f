/*
 * Join row in the DorleVel schema that places one visit point on one route; both foreign keys are
 * non-nullable ints, so a step cannot exist without either.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DorleVel.Models
{
    [Table("DrpRouteStep", Schema = "DorleVel")]
    public class DrpRouteStep
    {
        [Key]
        public int ID { get; set; }

        [ForeignKey(nameof(DrpRoute))]
        public int DrpRouteID { get; set; }

        [ForeignKey(nameof(DrpVisitPoint))]
        public int DrpVisitPointID { get; set; }

        public virtual DrpRoute DrpRoute { get; set; }
        public virtual DrpVisitPoint DrpVisitPoint { get; set; }
    }
}

/*
 * Links one user to one route as a row of DrpRoutePersonel, with that person's cost on the route,
 * a revision status, and optional join and leave dates.
 */
using VelneTix.Fenvato.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DorleVel.Models
{
    [Table("DrpRoutePersonel", Schema = "DorleVel")]
    public class DrpRoutePersonel
    {
        [Key]
        public int ID { get; set; }

        [ForeignKey("DrpRoute")]
        public int DrpRouteID { get; set; }

        /// <summary>
        /// The ForeignKey attribute binds PersonelID to the User navigation, so the key needs no
        /// name matching its target type.
        /// </summary>
        [ForeignKey("User")]
        public int PersonelID { get; set; }

        public DrpRouteItemRevisionStatus RevisionStatus { get; set; }

        [Column(TypeName = "decimal(18,2)")] // Specify precision and scale
        public decimal? PersonnelCost { get; set; }
        public DateTime? RouteJoinDate { get; set; }
        public DateTime? RouteLeaveDate { get; set; }
        public virtual DrpRoute DrpRoute { get; set; }
        public virtual User User { get; set; }
    }
}

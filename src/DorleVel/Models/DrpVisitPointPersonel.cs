/*
 * Pairs one user with one visit point as a row of DrpVisitPointPersonel; several rows with the
 * same VisitPointID give a point several people.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using VelneTix.Fenvato.Models;

namespace DorleVel.Models
{
    [Table("DrpVisitPointPersonel", Schema = "DorleVel")]
    public class DrpVisitPointPersonel
    {
        [Key]
        public int ID { get; set; }

        /// <summary>
        /// The ForeignKey attribute ties this key to the DrpVisitPoint navigation, even though it
        /// is not named DrpVisitPointID.
        /// </summary>
        [ForeignKey("DrpVisitPoint")]
        public int VisitPointID { get; set; }

        [ForeignKey("User")]
        public int PersonelID { get; set; }
        public virtual DrpVisitPoint DrpVisitPoint { get; set; }
        public virtual User User { get; set; }
    }
}

/*
 * Pairs one robot with one visit point as a row of DrpVisitPointRobot, and a point reads its
 * robots from these rows.
 */
using VelneTix.Fenvato.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DorleVel.Models
{
    [Table("DrpVisitPointRobot", Schema = "DorleVel")]
    public class DrpVisitPointRobot
    {
        [Key]
        public int ID { get; set; }

        [ForeignKey("DrpVisitPoint")]
        public int DrpVisitPointID { get; set; }

        /// <summary>
        /// The key is bound by name to the Robot navigation.
        /// </summary>
        [ForeignKey("Robot")]
        public int RobotID { get; set; }

        public virtual DrpVisitPoint DrpVisitPoint { get; set; }
        public virtual Robot Robot { get; set; }
    }
}

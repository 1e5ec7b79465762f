/*
 * Entity for FenvatoRobotHardware.RobotHardwareRobotMap; RobotID is a non-nullable foreign key, so
 * each row must point at an existing Robot.
 */
using VelneTix.Fenvato.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoRobotHardware.Models
{
    [Table("RobotHardwareRobotMap", Schema = "FenvatoRobotHardware")]
    public class RobotHardwareRobotMap
    {
        [Key]
        public int ID { get; set; }

        [ForeignKey(nameof(Robot))]
        public int RobotID { get; set; }

        public virtual Robot Robot { get; set; }
    }
}

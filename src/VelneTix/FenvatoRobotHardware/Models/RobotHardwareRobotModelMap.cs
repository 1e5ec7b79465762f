/*
 * Entity for FenvatoRobotHardware.RobotHardwareRobotModelMap; RobotModelID is a non-nullable
 * foreign key, so each row must point at an existing RobotModel.
 */
using VelneTix.Fenvato.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoRobotHardware.Models
{
    [Table("RobotHardwareRobotModelMap", Schema = "FenvatoRobotHardware")]
    public class RobotHardwareRobotModelMap
    {
        [Key]
        public int ID { get; set; }

        [ForeignKey(nameof(RobotModel))]
        public int RobotModelID { get; set; }

        public virtual RobotModel RobotModel { get; set; }
    }
}

/*
 * Maps the RobotHardwareType table in the FenvatoRobotHardware schema; its only property is the
 * integer key ID.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoRobotHardware.Models
{
    [Table("RobotHardwareType", Schema = "FenvatoRobotHardware")]
    public class RobotHardwareType
    {
        [Key]
        public int ID { get; set; }
    }
}

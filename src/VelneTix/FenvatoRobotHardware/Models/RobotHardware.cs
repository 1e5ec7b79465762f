/*
 * Maps the RobotHardware table in the FenvatoRobotHardware schema; its only property is the
 * integer key ID.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoRobotHardware.Models
{
    [Table("RobotHardware", Schema = "FenvatoRobotHardware")]
    public class RobotHardware
    {
        [Key]
        public int ID { get; set; }
    }
}

/*
 * Maps the AvatarRobotConnectionEvent table in the FenvatoAvatarRobot schema, keyed only by an int
 * ID.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoAvatarRobot.Models
{
    [Table("AvatarRobotConnectionEvent", Schema = "FenvatoAvatarRobot")]
    public class AvatarRobotConnectionEvent
    {
        [Key]
        public int ID { get; set; }
    }
}

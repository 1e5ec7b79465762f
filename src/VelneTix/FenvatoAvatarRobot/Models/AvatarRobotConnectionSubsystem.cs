/*
 * Maps the AvatarRobotConnectionSubsystem table in the FenvatoAvatarRobot schema, keyed only by an
 * int ID.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoAvatarRobot.Models
{
    [Table("AvatarRobotConnectionSubsystem", Schema = "FenvatoAvatarRobot")]
    public class AvatarRobotConnectionSubsystem
    {
        [Key]
        public int ID { get; set; }
    }
}

/*
 * Maps the AvatarRobotConnectionQualitySample table in the FenvatoAvatarRobot schema, keyed only
 * by an int ID.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoAvatarRobot.Models
{
    [Table("AvatarRobotConnectionQualitySample", Schema = "FenvatoAvatarRobot")]
    public class AvatarRobotConnectionQualitySample
    {
        [Key]
        public int ID { get; set; }
    }
}

/*
 * Maps the AvatarRobotAppBuild table in the FenvatoAvatarRobot schema; rows carry only an int key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoAvatarRobot.Models
{
    [Table("AvatarRobotAppBuild", Schema = "FenvatoAvatarRobot")]
    public class AvatarRobotAppBuild
    {
        [Key]
        public int ID { get; set; }
    }
}

/*
 * Maps a connection row in the FenvatoAvatarRobot schema; each row must reference one
 * AvatarRobotSession through a required Guid foreign key paired with the AvatarRobotSession
 * navigation.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoAvatarRobot.Models
{
    [Table("AvatarRobotConnection", Schema = "FenvatoAvatarRobot")]
    public class AvatarRobotConnection
    {
        [Key]
        public int ID { get; set; }

        [Required]
        [ForeignKey(nameof(AvatarRobotSession))]
        public Guid AvatarRobotSessionID { get; set; }

        public virtual AvatarRobotSession AvatarRobotSession { get; set; }
    }
}

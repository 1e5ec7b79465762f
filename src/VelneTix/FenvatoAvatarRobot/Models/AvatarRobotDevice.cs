/*
 * Maps the AvatarRobotDevice table in the FenvatoAvatarRobot schema; unlike the neighbouring
 * avatar tables, its rows are keyed by a Guid.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoAvatarRobot.Models
{
    [Table("AvatarRobotDevice", Schema = "FenvatoAvatarRobot")]
    public class AvatarRobotDevice
    {
        [Key]
        public Guid ID { get; set; }
    }
}

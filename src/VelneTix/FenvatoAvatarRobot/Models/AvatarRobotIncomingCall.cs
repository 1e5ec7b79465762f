/*
 * Maps an incoming call row in the FenvatoAvatarRobot schema that ties one session to one user.
 */
using VelneTix.Fenvato.Models;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoAvatarRobot.Models
{
    [Table("AvatarRobotIncomingCall", Schema = "FenvatoAvatarRobot")]
    public class AvatarRobotIncomingCall
    {
        [Key]
        public int ID { get; set; }

        /// <summary>
        /// Both foreign keys are required: a Guid for the session and an int for the user, each
        /// paired with its navigation by the ForeignKey attribute.
        /// </summary>
        [Required]
        [ForeignKey(nameof(AvatarRobotSession))]
        public Guid AvatarRobotSessionID { get; set; }

        [Required]
        [ForeignKey(nameof(User))]
        public int UserID { get; set; }

        public virtual AvatarRobotSession AvatarRobotSession { get; set; }
        public virtual User User { get; set; }
    }
}

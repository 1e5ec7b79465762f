/*
 * Maps FenvatoAvatarRobot.AvatarRobotSession, one session of a User on an AvatarRobotDevice
 * running a given AvatarRobotAppBuild. It records how the session started, the OS version and
 * locale, when it was last seen, and when and why it ended. Scans, connections and incoming calls
 * belong to a session through the collection navigations.
 */
using Microsoft.EntityFrameworkCore;
using VelneTix.Fenvato.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoAvatarRobot.Models
{
    /// <summary>
    /// Column order matters in these composite indexes. (DeviceID, StartedAt) serves a filter on
    /// DeviceID alone or on DeviceID plus a StartedAt range, but not a filter on StartedAt alone.
    /// </summary>
    [Index(nameof(DeviceID), nameof(StartedAt))]
    [Index(nameof(UserID), nameof(StartedAt))]
    [Index(nameof(LastSeenAt))]
    [Table("AvatarRobotSession", Schema = "FenvatoAvatarRobot")]
    public class AvatarRobotSession
    {
        /// <summary>
        /// With DatabaseGeneratedOption.None the database does not create the Guid, so code must
        /// assign ID before the row is added.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Guid ID { get; set; }

        [Required]
        [ForeignKey(nameof(Device))]
        public Guid DeviceID { get; set; }

        [Required]
        [ForeignKey(nameof(User))]
        public int UserID { get; set; }

        [Required]
        [ForeignKey(nameof(AppBuild))]
        public int AppBuildID { get; set; }

        [Required]
        [MaxLength(30)]
        public string OsVersion { get; set; }

        [MaxLength(10)]
        public string? Locale { get; set; }

        [Required]
        public AvatarRobotSessionStartKind StartKind { get; set; }

        [Required]
        public DateTime StartedAt { get; set; }

        [Required]
        public DateTime LastSeenAt { get; set; }

        /// <summary>
        /// EndedAt, EndReason and EndDetail are all nullable, so a session can be stored while
        /// still open and its end filled in later.
        /// </summary>
        public DateTime? EndedAt { get; set; }

        public AvatarRobotSessionEndReason? EndReason { get; set; }

        [MaxLength(500)]
        public string? EndDetail { get; set; }



        public virtual AvatarRobotDevice Device { get; set; }
        public virtual User User { get; set; }
        public virtual AvatarRobotAppBuild AppBuild { get; set; }
        public virtual ICollection<AvatarRobotScan> AvatarRobotScans { get; set; }
        public virtual ICollection<AvatarRobotConnection> AvatarRobotConnections { get; set; }
        public virtual ICollection<AvatarRobotIncomingCall> AvatarRobotIncomingCalls { get; set; }
    }
}

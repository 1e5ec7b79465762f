/*
 * Joins one Notification to one User and records that user's status for it, with the time it last
 * changed.
 */
using VelneTix.Fenvato.Models;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoNotification.Models;

[Table("NotificationUserMap", Schema = "FenvatoNotification")]
public class NotificationUserMap
{
    [Key]
    public int ID { get; set; }

    [Required]
    [ForeignKey(nameof(Notification))]
    public int NotificationID { get; set; }

    /// <summary>
    /// There is no Required attribute, but int is non-nullable, so every map row needs a user key.
    /// </summary>
    [ForeignKey(nameof(User))]
    public int UserID { get; set; }

    /// <summary>
    /// DefaultValue is a component-model attribute and does not assign the value on its own, so a
    /// new instance holds the enum's zero value unless code sets Status.
    /// </summary>
    [Required]
    [DefaultValue(NotificationUserMapStatus.NotSeen)]
    public NotificationUserMapStatus Status { get; set; }

    [Required]
    public DateTime UpdateDate { get; set; }

    public virtual Notification Notification { get; set; }
    public virtual User User { get; set; }
}

/*
 * Maps a notification message in the FenvatoNotification schema. A notification is delivered to
 * users through NotificationUserMap rows, which track per-user state.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoNotification.Models;

[Table("Notification", Schema = "FenvatoNotification")]
public class Notification
{
    [Key]
    public int ID { get; set; }

    /// <summary>
    /// This is optional and has no foreign key attribute, so the database does not check what it
    /// refers to.
    /// </summary>
    public int? ActionID { get; set; }

    /// <summary>
    /// MinLength only takes part in validation; the column limit set from these attributes is the
    /// 80-character maximum.
    /// </summary>
    [Required]
    [MinLength(3)]
    [MaxLength(80)]
    public string Type { get; set; }

    [Required]
    [MinLength(3)]
    [MaxLength(60)]
    public string Title { get; set; }

    /// <summary>
    /// No MaxLength is set, so Description and Data map to unbounded text columns and may be null.
    /// </summary>
    public string? Description { get; set; }

    public string? Data { get; set; }

    [Required]
    public DateTime CreateDate { get; set; }

    public virtual ICollection<NotificationUserMap> NotificationUserMaps { get; set; }
}

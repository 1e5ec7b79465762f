/*
 * Maps a mobile push registration for a user, holding the user name, a device token, a status and
 * a creation time.
 */
using VelneTix.Fenvato.Models;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoNotification.Models;

[Table("PatronMobilSubscriber", Schema = "FenvatoNotification")]
public class PatronMobilSubscriber
{
    [Key]
    public int ID { get; set; }

    [ForeignKey(nameof(User))]
    public int UserID { get; set; }

    [Required]
    [MinLength(3)]
    [MaxLength(20)]
    public string UserName { get; set; }

    /// <summary>
    /// MinLength(110) is checked by validation only. The column itself is bounded by the
    /// 200-character maximum, so a token of 110 to 200 characters passes both checks.
    /// </summary>
    [Required]
    [MinLength(110)]
    [MaxLength(200)]
    public string Token { get; set; }

    /// <summary>
    /// The attribute documents a default but does not set one; new rows get the enum's zero value
    /// unless code assigns Status.
    /// </summary>
    [Required]
    [DefaultValue(PatronMobilSubscriberStatus.Active)]
    public PatronMobilSubscriberStatus Status { get; set; }

    [Required]
    public DateTime CreateDate { get; set; }

    public virtual User User { get; set; }
}

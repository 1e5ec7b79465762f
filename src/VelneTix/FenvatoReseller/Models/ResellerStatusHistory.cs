/*
 * Records each status change of a reseller. The old and new codes and names are stored as text
 * copies, with an optional user link and note.
 */
using VelneTix.Fenvato.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoReseller.Models;

[Table("ResellerStatusHistory", Schema = "FenvatoReseller")]
public class ResellerStatusHistory
{
    [Key]
    public int ID { get; set; }

    [Required]
    [ForeignKey(nameof(Reseller))]
    public int ResellerID { get; set; }

    /// <summary>
    /// These are plain strings with no key to ResellerStatus, so history rows keep the code and
    /// name as written even if that status is later renamed or removed.
    /// </summary>
    [MaxLength(5)]
    public string? FromStatus { get; set; }

    [MaxLength(100)]
    public string? FromStatusName { get; set; }

    /// <summary>
    /// Both sides are nullable, so a first assignment can leave FromStatus empty.
    /// </summary>
    [MaxLength(5)]
    public string? ToStatus { get; set; }

    [MaxLength(100)]
    public string? ToStatusName { get; set; }

    [MaxLength(500)]
    public string? Note { get; set; }

    [ForeignKey(nameof(ChangedByUser))]
    public int? ChangedByUserID { get; set; }

    /// <summary>
    /// This text field sits beside ChangedByUserID, so a change can be recorded by name when there
    /// is no user key.
    /// </summary>
    [MaxLength(20)]
    public string? ChangedBy { get; set; }

    /// <summary>
    /// This is a non-nullable value type, so a missing date saves as DateTime.MinValue rather than
    /// failing.
    /// </summary>
    public DateTime ChangeDate { get; set; }

    public virtual Reseller Reseller { get; set; }

    public virtual User ChangedByUser { get; set; }
}

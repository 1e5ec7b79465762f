/*
 * Maps a lookup row of reseller status codes. Each row has an optional group, a short required
 * code, a name, who created or updated it, and two optional template IDs.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoReseller.Models;

[Table("ResellerStatus", Schema = "FenvatoReseller")]
public class ResellerStatus
{
    [Key]
    public int ID { get; set; }

    [MaxLength(2)]
    public string? Group { get; set; }

    /// <summary>
    /// Codes are at most 5 characters, matching FromStatus and ToStatus in the history table, so
    /// any code fits there.
    /// </summary>
    [Required]
    [MaxLength(5)]
    public string Code { get; set; }

    [MaxLength(100)]
    public string? Name { get; set; }

    /// <summary>
    /// These record who made the change as text of up to 20 characters, not as a User foreign key.
    /// </summary>
    [MaxLength(20)]
    public string? CreatedBy { get; set; }

    [MaxLength(20)]
    public string? UpdatedBy { get; set; }

    public DateTime? UpdateDate { get; set; }

    /// <summary>
    /// These IDs carry no foreign key, so the database does not check them.
    /// </summary>
    public int? DowngradeTemplateId { get; set; }

    public int? UpgradeTemplateId { get; set; }
}

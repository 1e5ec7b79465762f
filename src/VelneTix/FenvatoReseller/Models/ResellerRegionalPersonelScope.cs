/*
 * Maps one coverage scope of a regional staff member: a scope type with a text value, optionally
 * tied to a specific reseller.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoReseller.Models;

[Table("ResellerRegionalPersonelScope", Schema = "FenvatoReseller")]
public class ResellerRegionalPersonelScope
{
    [Key]
    public int ID { get; set; }

    [Required]
    [ForeignKey(nameof(ResellerRegionalPersonel))]
    public int ResellerRegionalPersonelID { get; set; }

    [Required]
    public RegionalScopeType Type { get; set; }

    /// <summary>
    /// The value is free text of up to 50 characters; how it is read depends on Type.
    /// </summary>
    [MaxLength(50)]
    public string Value { get; set; }

    /// <summary>
    /// This is nullable, so a scope can be defined by type and value alone without pointing at a
    /// reseller.
    /// </summary>
    [ForeignKey(nameof(Reseller))]
    public int? ResellerID { get; set; }

    public bool IsDeleted { get; set; }

    public virtual ResellerRegionalPersonel ResellerRegionalPersonel { get; set; }

    public virtual Reseller Reseller { get; set; }
}

/*
 * Maps a target scope of one organization in the FenvatoReseller schema; both the organization key
 * and the ResellerTargetScopeType value are required.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoReseller.Models;

[Table("OrganizationTargetScope", Schema = "FenvatoReseller")]
public class OrganizationTargetScope
{
    [Key]
    public int ID { get; set; }

    [Required]
    [ForeignKey(nameof(Organization))]
    public int OrganizationID { get; set; }

    [Required]
    public ResellerTargetScopeType Type { get; set; }

    public virtual Organization Organization { get; set; }
}

/*
 * Maps an authorized person of a reseller in the FenvatoReseller schema, optionally linked to a
 * user, with certificates and organization participations reached through collections.
 */
using VelneTix.Fenvato.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoReseller.Models;

[Table("ResellerAuthorizedPerson", Schema = "FenvatoReseller")]
public class ResellerAuthorizedPerson
{
    [Key]
    public int ID { get; set; }

    [ForeignKey(nameof(User))]
    public int? UserID { get; set; }

    public virtual User User { get; set; }

    public virtual ICollection<ResellerPersonelCertificate> ResellerPersonelCertificates { get; set; }

    public virtual ICollection<OrganizationParticipant> OrganizationParticipants { get; set; }
}

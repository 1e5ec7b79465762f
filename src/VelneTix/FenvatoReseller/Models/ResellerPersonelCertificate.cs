/*
 * Entity for FenvatoReseller.ResellerPersonelCertificate, tying a certificate definition to an
 * authorized person of a reseller. The three Required int keys, for Reseller,
 * ResellerAuthorizedPerson and ResellerCertificateDefinition, must all be set, while the created
 * and updated User links are nullable.
 */
using VelneTix.Fenvato.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoReseller.Models;

[Table("ResellerPersonelCertificate", Schema = "FenvatoReseller")]
public class ResellerPersonelCertificate
{
    [Key]
    public int ID { get; set; }

    [Required]
    [ForeignKey(nameof(Reseller))]
    public int ResellerID { get; set; }

    /// <summary>
    /// The UpdateResellerTables migration fills this column from the ResellerAuthorizedPerson whose
    /// UserID equals the row's former UserID, as MigrationDataTests checks.
    /// </summary>
    [Required]
    [ForeignKey(nameof(ResellerAuthorizedPerson))]
    public int ResellerAuthorizedPersonID { get; set; }

    [Required]
    [ForeignKey(nameof(ResellerCertificateDefinition))]
    public int ResellerCertificateDefinitionID { get; set; }

    [ForeignKey(nameof(CreatedUser))]
    public int? CreatedUserID { get; set; }

    [ForeignKey(nameof(UpdatedUser))]
    public int? UpdatedUserID { get; set; }

    public virtual Reseller Reseller { get; set; }

    public virtual ResellerAuthorizedPerson ResellerAuthorizedPerson { get; set; }

    public virtual ResellerCertificateDefinition ResellerCertificateDefinition { get; set; }

    public virtual User CreatedUser { get; set; }

    public virtual User UpdatedUser { get; set; }
}

/*
 * Maps the invoice and billing details for one payment. The table shares its primary key with
 * Payment, which makes the relationship one-to-one.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoPayment.Models;

[Table("PaymentBilling", Schema = "FenvatoPayment")]
public class PaymentBilling
{
    /// <summary>
    /// This is both the primary key and the foreign key, and it is not database-generated. The
    /// caller must set it to an existing payment's ID before saving, or the insert fails.
    /// </summary>
    [Key]
    [ForeignKey(nameof(Payment))]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int PaymentID { get; set; }

    [Required]
    [MaxLength(150)]
    public string Name { get; set; }

    [MaxLength(100)]
    public string? TaxOffice { get; set; }

    /// <summary>
    /// At most 11 characters fit, and no format check is applied here.
    /// </summary>
    [MaxLength(11)]
    public string? TaxNumber { get; set; }

    [MaxLength(150)]
    public string? Email { get; set; }

    [MaxLength(20)]
    public string? Phone { get; set; }

    [MaxLength(60)]
    public string? City { get; set; }

    [MaxLength(60)]
    public string? District { get; set; }

    /// <summary>
    /// Address parts are separate optional columns, so a record can hold just a name.
    /// </summary>
    [MaxLength(300)]
    public string? AddressLine { get; set; }

    public virtual Payment Payment { get; set; }
}

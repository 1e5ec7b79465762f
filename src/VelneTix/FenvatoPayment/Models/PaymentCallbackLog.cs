/*
 * Records each provider callback received for a payment. It stores the response fields, hash
 * inputs, the raw payload and whether the signature checked out, with many log rows allowed per
 * Payment.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoPayment.Models;

[Table("PaymentCallbackLog", Schema = "FenvatoPayment")]
public class PaymentCallbackLog
{
    [Key]
    public int ID { get; set; }

    [Required]
    [ForeignKey(nameof(Payment))]
    public int PaymentID { get; set; }

    [Required]
    public PaymentCallbackSource Source { get; set; }

    /// <summary>
    /// This copies the order ID into the log row, so a logged callback still shows the value it
    /// carried even if it did not match the payment's own OrderId.
    /// </summary>
    [Required]
    [MaxLength(64)]
    public string OrderId { get; set; }

    [MaxLength(64)]
    public string? TransId { get; set; }

    [MaxLength(8)]
    public string? ProcReturnCode { get; set; }

    [MaxLength(32)]
    public string? ResponseText { get; set; }

    public int? MdStatus { get; set; }

    [MaxLength(32)]
    public string? ErrorCode { get; set; }

    [MaxLength(500)]
    public string? FailureReason { get; set; }

    /// <summary>
    /// HashParams, HashItems and RawPayload have no length limit, so whole provider inputs can be
    /// kept.
    /// </summary>
    public string? HashParams { get; set; }

    public string? HashItems { get; set; }

    [MaxLength(512)]
    public string? Hash { get; set; }

    /// <summary>
    /// This stores the outcome of a signature check made before saving; the entity itself does not
    /// verify Hash.
    /// </summary>
    [Required]
    public bool SignatureValid { get; set; }

    public string? RawPayload { get; set; }

    [Required]
    public DateTime ReceivedDate { get; set; }

    public virtual Payment Payment { get; set; }
}

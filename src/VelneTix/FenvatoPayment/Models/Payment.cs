/*
 * Maps one payment attempt through a provider. It carries amounts, provider response fields,
 * lifecycle timestamps and accounting fields. It links to the paying company and user, an optional
 * accounting user, a log of provider callbacks and an optional one-to-one billing record.
 */
using VelneTix.Fenvato.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoPayment.Models;

[Table("Payment", Schema = "FenvatoPayment")]
public class Payment
{
    [Key]
    public int ID { get; set; }

    /// <summary>
    /// SourceType and SourceReferenceId together identify what is being paid for. They have no
    /// foreign key, so the database does not check that the referenced row exists.
    /// </summary>
    [Required]
    public PaymentSourceType SourceType { get; set; }

    [Required]
    public int SourceReferenceId { get; set; }

    [Required]
    [ForeignKey(nameof(Company))]
    public int CompanyID { get; set; }

    [Required]
    [ForeignKey(nameof(User))]
    public int UserID { get; set; }

    [Required]
    public PaymentProvider Provider { get; set; }

    [Required]
    [MaxLength(64)]
    public string OrderId { get; set; }

    [MaxLength(32)]
    public string? Rnd { get; set; }

    /// <summary>
    /// numeric(18,2) holds up to 16 digits before the point and 2 after, so a value like 1234.567
    /// cannot be stored exactly.
    /// </summary>
    [Required]
    [Column(TypeName = "numeric(18,2)")]
    public decimal Price { get; set; }

    [Required]
    [Column(TypeName = "numeric(18,2)")]
    public decimal PaidPrice { get; set; }

    [Column(TypeName = "numeric(18,2)")]
    public decimal CollectedPaidPrice { get; set; }

    /// <summary>
    /// This is nullable, so a payment without points has no amount or rate rather than zero.
    /// </summary>
    public int? PointAmount { get; set; }

    /// <summary>
    /// The rate keeps four decimals, two more than the price columns, so a rate like 0.0125 is
    /// stored exactly.
    /// </summary>
    [Column(TypeName = "numeric(18,4)")]
    public decimal? PointRate { get; set; }

    [Required]
    [MaxLength(3)]
    public string CurrencyCode { get; set; }

    [Required]
    public PaymentTransactionType TransactionType { get; set; }

    public int InstallmentCount { get; set; }

    [Required]
    public PaymentStatus Status { get; set; }

    [Required]
    public PaymentCardType CardType { get; set; }

    [MaxLength(8)]
    public string? ProcReturnCode { get; set; }

    [MaxLength(32)]
    public string? ResponseText { get; set; }

    public int? MdStatus { get; set; }

    [MaxLength(64)]
    public string? TransId { get; set; }

    [MaxLength(64)]
    public string? AuthCode { get; set; }

    [MaxLength(64)]
    public string? HostReference { get; set; }

    [MaxLength(8)]
    public string? SettleId { get; set; }

    [MaxLength(32)]
    public string? TrxDate { get; set; }

    [MaxLength(32)]
    public string? ErrorCode { get; set; }

    [MaxLength(500)]
    public string? FailureReason { get; set; }

    [MaxLength(8)]
    public string? BinNumber { get; set; }

    [MaxLength(4)]
    public string? LastFourDigits { get; set; }

    [MaxLength(32)]
    public string? CardAssociation { get; set; }

    [MaxLength(32)]
    public string? CardFamily { get; set; }

    [Required]
    public bool IsTestMode { get; set; }

    [Required]
    public DateTime CreateDate { get; set; }

    /// <summary>
    /// Each lifecycle date is nullable and stays null until that step is recorded; only CreateDate
    /// is always present.
    /// </summary>
    public DateTime? CallbackDate { get; set; }

    public DateTime? PaidDate { get; set; }

    public DateTime? CancelDate { get; set; }

    public DateTime? FormIssuedDate { get; set; }

    public DateTime? LastReconcileDate { get; set; }

    public DateTime? EventPublishedDate { get; set; }
    
    [Required]
    public bool IsAccounted { get; set; }


    /// <summary>
    /// The "date" column type stores no time of day, so any time part set here is dropped on save.
    /// </summary>
    [Column(TypeName = "date")]
    public DateTime? AccountingDate { get; set; }

    [MaxLength(1000)]
    public string? InvoiceInfo { get; set; }

    [MaxLength(50)]
    public string? InvoiceNumber { get; set; }

    [Column(TypeName = "numeric(18,2)")]
    public decimal? AmountWithoutVat { get; set; }

    /// <summary>
    /// There are two User navigations, so each foreign key attribute names its own navigation;
    /// without them EF Core could not tell which key belongs to which relationship.
    /// </summary>
    [ForeignKey(nameof(AccountedByUser))]
    public int? AccountedByUserID { get; set; }

    public DateTime? AccountingUpdateDate { get; set; }

    public virtual Company Company { get; set; }

    public virtual User User { get; set; }

    public virtual User AccountedByUser { get; set; }

    public virtual ICollection<PaymentCallbackLog> PaymentCallbackLogs { get; set; }

    /// <summary>
    /// This is nullable because a payment can exist without billing details; PaymentBilling uses
    /// the payment's ID as its own key, so there is at most one per payment.
    /// </summary>
    public virtual PaymentBilling? Billing { get; set; }
}

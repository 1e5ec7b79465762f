/*
 * Maps one row of the FenvatoRobotProduct.RobotOffer table as an EF Core entity. It holds customer
 * and contact details, requested Miniada and Adagh quantities, and offer, delivery, warranty and
 * organization dates. It also holds Selnetec price lines with their commission, expense and
 * end-user totals, parallel standard and weighted totals, status and accounting flags, and audit
 * fields. Optional foreign keys tie it to a Company, Reseller, RobotTechnicalServiceRequest and
 * DrpVisitPoint. Child rows in the other files of this folder point back to it through their
 * RobotOfferId. The class holds data only and computes no total, so every total is whatever value
 * was stored.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using VelneTix.FenvatoReseller.Models;
using VelneTix.RobotTechnicalService.Models;
using DorleVel.Models;
using VelneTix.Fenvato.Models;

namespace VelneTix.FenvatoRobotProduct.Models
{
    /// <summary>
    /// The schema and table name are fixed here, so renaming the class does not change the table it
    /// reads.
    /// </summary>
    [Table("RobotOffer", Schema = "FenvatoRobotProduct")]
    public class RobotOffer
    {
        [Key()] public int Id { get; set; }

        /// <summary>
        /// Although named a code, it is stored as a floating-point number; whole values up to 2^53
        /// round-trip exactly.
        /// </summary>
        public double? PartnerCode { get; set; } // float

        /// <summary>
        /// ForeignKey names the navigation property, Company below, not a column. The nullable int
        /// makes the link optional, and when it is null the Company navigation is null at runtime
        /// despite its non-nullable declaration.
        /// </summary>
        [ForeignKey("Company")] public int? CompanyID { get; set; }
        [ForeignKey("Reseller")] public int? ResellerID { get; set; }


        /// <summary>
        /// StringLength sets the column size for EF Core and fails attribute validation on longer
        /// values; it does not trim input.
        /// </summary>
        [StringLength(250)] public string? CompanyTitle { get; set; } // nvarchar(250)

        [StringLength(50)] public string? FirstName { get; set; } // nvarchar(50)

        [StringLength(50)] public string? LastName { get; set; } // nvarchar(50)

        [StringLength(250)] public string? AuthorizedPersonTitle { get; set; } // nvarchar(250)

        [StringLength(30)] public string? Phone { get; set; } // nvarchar(30)

        [StringLength(30)] public string? MobilePhone { get; set; } // nvarchar(30)

        [StringLength(500)] public string? Email { get; set; } // nvarchar(500)

        [StringLength(30)] public string? Country { get; set; } // nvarchar(30)

        [StringLength(30)] public string? City { get; set; } // nvarchar(30)

        [StringLength(20)] public string? District { get; set; } // nvarchar(20)

        public double? IntermediaryCode { get; set; } // FLOAT

        /// <summary>
        /// If the column is nchar(50) as noted, values read back are padded with trailing spaces to
        /// 50 characters, so compare trimmed values.
        /// </summary>
        [StringLength(50)] public string? ProductCode { get; set; } // nchar(50)

        [StringLength(250)] public string? IntermediaryTitle { get; set; } // nvarchar(250)

        public short? RequestType { get; set; } // smallint

        public short? ProductType { get; set; } // smallint

        /// <summary>
        /// These requested quantities and the Selnetec quantity fields further down are separate
        /// columns, so the two sets can differ.
        /// </summary>
        public int? MiniadaRequestQuantity { get; set; } // int

        public int? AdaghRequestQuantity { get; set; } // int

        /// <summary>
        /// The date column type drops the time of day on save, so a value set to 14:30 on some day
        /// reads back as midnight of that day.
        /// </summary>
        [Column(TypeName = "date")] public DateTime? OfferDate { get; set; } // date

        [Column(TypeName = "date")] public DateTime? ValidityDate { get; set; } // date

        [Column(TypeName = "date")] public DateTime? DeliveryDate { get; set; } // date

        [Column(TypeName = "date")] public DateTime? WarrantyStartDate { get; set; } // date

        [Column(TypeName = "date")] public DateTime? WarrantyEndDate { get; set; } // date

        [Column(TypeName = "date")] public DateTime? BdhDate { get; set; } // date

        [StringLength(120)] public string? OrganizationName { get; set; } // nvarchar(120)

        [StringLength(100)] public string? OrganizationLocation { get; set; } // nvarchar(100)

        [Column(TypeName = "date")] public DateTime? OrganizationStartDate { get; set; } // date

        [Column(TypeName = "date")] public DateTime? OrganizationEndDate { get; set; } // date

        /// <summary>
        /// Maps to SQL Server time, which only holds values from 00:00:00 up to just under 24
        /// hours; a TimeSpan of one day or more, or a negative one, cannot be stored.
        /// </summary>
        public TimeSpan? OrganizationStartTime { get; set; } // time(7)

        public TimeSpan? OrganizationEndTime { get; set; } // time(7)

        [StringLength(100)] public string? UsageLocation { get; set; } // nvarchar(100)

        [StringLength(100)] public string? UsagePurpose { get; set; } // nvarchar(100)

        [StringLength(500)] public string? Description { get; set; } // nvarchar(500)

        /// <summary>
        /// Selnetec pricing comes in unit price, quantity and days triples for Miniada, Adagh,
        /// Personnel and Accommodation. Travel has a unit price and a fractional quantity but no
        /// days field.
        /// </summary>
        public double? SelnetecUnitPriceMiniada { get; set; } // float

        public int? SelnetecQuantityMiniada { get; set; } // int

        public int? SelnetecDaysMiniada { get; set; } // int

        public double? SelnetecUnitPriceAdagh { get; set; } // float

        public int? SelnetecQuantityAdagh { get; set; } // int

        public int? SelnetecDaysAdagh { get; set; } // int

        public double? SelnetecUnitPricePersonnel { get; set; } // float

        public int? SelnetecQuantityPersonnel { get; set; } // int

        public int? SelnetecDaysPersonnel { get; set; } // int

        public double? SelnetecUnitPriceAccommodation { get; set; } // float

        public int? SelnetecQuantityAccommodation { get; set; } // int

        public int? SelnetecDaysAccommodation { get; set; } // int

        public double? SelnetecUnitPriceTravel { get; set; } // float

        public double? SelnetecQuantityTravel { get; set; } // float

        /// <summary>
        /// The multipliers are stored beside the triples, but this class applies no formula with
        /// them.
        /// </summary>
        public double? SelnetecQuantityMultiplier { get; set; } // float

        public double? SelnetecDaysMultiplier { get; set; } // float

        /// <summary>
        /// The rate and the commission amount are both stored, and nothing here derives one from
        /// the other.
        /// </summary>
        public double? SolutionPartnerCommissionRate { get; set; } // float

        public double? SolutionPartnerCommission { get; set; } // float

        public double? SelnetecRemainingAmount { get; set; } // float

        public double? SelnetecExpenses { get; set; } // float

        public double? SelnetecEndUserPrice { get; set; } // float

        public double? SelnetecCustomPrice { get; set; } // float

        public double? SelnetecCustomStandardPrice { get; set; } // float

        public double? StampTax { get; set; } // float

        /// <summary>
        /// Stored as the enum's int value, so an int not defined in RobotOfferStatusType still
        /// loads into this property. Status2 below is a separate smallint column.
        /// </summary>
        public RobotOfferStatusType? Status { get; set; } // int

        [StringLength(250)] public string? Address { get; set; } // nvarchar(250)

        /// <summary>
        /// The same nchar padding noted for ProductCode applies here, up to 10 characters.
        /// </summary>
        [StringLength(10)] public string? Currency { get; set; } // nchar(10)

        [StringLength(500)] public string? SelnetecDescription { get; set; } // nvarchar(500)

        [StringLength(20)] public string? DocumentNumber { get; set; } // nvarchar(20)

        [StringLength(50)] public string? RelatedPersonnel { get; set; } // nvarchar(50)

        [StringLength(50)] public string? CommissionPersonnel { get; set; } // nvarchar(50)

        [StringLength(250)] public string? ActivityPersonnel { get; set; } // nvarchar(250)

        [StringLength(15)] public string? Region { get; set; } // nvarchar(15)

        [StringLength(250)] public string? InvoiceDescription { get; set; } // nvarchar(250)

        /// <summary>
        /// This is a smallint flag rather than a bool, and the class does not restrict it to
        /// particular values.
        /// </summary>
        public short? IsAccounted { get; set; } // smallint

        [Column(TypeName = "date")] public DateTime? AccountingDate { get; set; } // date

        public double? CustomerPriceWithoutVat { get; set; } // float

        public short? Status2 { get; set; } // smallint

        [StringLength(40)] public string? Continent { get; set; } // nchar(40)

        /// <summary>
        /// The Standard and Weighted columns form two parallel sets of customer price, commission,
        /// expenses, remaining, discount and subtotal; no code here links the two sets.
        /// </summary>
        public double? StandardCustomerPrice { get; set; } // float

        public double? StandardCommission { get; set; } // float

        public double? StandardExpenses { get; set; } // float

        public double? StandardRemaining { get; set; } // float

        public double? WeightedCustomerPrice { get; set; } // float

        public double? WeightedCommission { get; set; } // float

        public double? WeightedExpenses { get; set; } // float

        public double? WeightedRemaining { get; set; } // float

        public double? PrinoraDiscountRate { get; set; } // float

        public double? PrinoraDiscountStandard { get; set; } // float

        public double? PrinoraDiscountWeighted { get; set; } // float

        public double? StandardSubtotal { get; set; } // float

        public double? WeightedSubtotal { get; set; } // float

        public double? StandardSalesDiscount { get; set; } // float

        public double? WeightedSalesDiscount { get; set; } // float

        /// <summary>
        /// Held as plain text with no foreign key to RobotOfferSpecialCode, so deleting a code
        /// there leaves this value as it is.
        /// </summary>
        [StringLength(20)] public string? SpecialCode { get; set; } // nchar(20)

        [StringLength(100)] public string? ReportDeliveryNote { get; set; } // nvarchar(100)

        public int? MultiplePurchaseQuantity { get; set; } // int

        public double? MultiplePurchaseDiscountRate { get; set; } // float

        /// <summary>
        /// Like IsAccounted, this is a smallint flag rather than a bool.
        /// </summary>
        public short? HasConsentText { get; set; } // smallint

        public double? VatRate { get; set; } // float

        public double? AdvertisementCode { get; set; } // float

        [StringLength(100)] public string? AdvertisementName { get; set; } // nvarchar(100)

        [StringLength(250)] public string? AdvertisementDealerName { get; set; } // nvarchar(250)

        [StringLength(20)] public string? AdvertisementTrackingCode { get; set; } // nvarchar(20)

        /// <summary>
        /// No column type is given, so unlike the date columns above it keeps the time of day.
        /// </summary>
        public DateTime? CallbackDate { get; set; }

        /// <summary>
        /// This is an optional link to a technical service request; the attribute names the
        /// navigation property declared below.
        /// </summary>
        [ForeignKey("RobotTechnicalServiceRequest")]
        public int? RobotTechnicalServiceRequestID { get; set; }

        [ForeignKey("DrpVisitPoint")] public int? DrpVisitPointID { get; set; }

        /// <summary>
        /// In these audit fields the users are plain strings, whereas RobotOfferFile and
        /// RobotOfferSpecialCode link their users to User rows by id.
        /// </summary>
        public string? CreatedUser { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string? ModifiedUser { get; set; }
        public DateTime? ModifiedDate { get; set; }
        /// <summary>
        /// Non-nullable, so a new instance starts as false; nothing in this class filters rows on
        /// it.
        /// </summary>
        public bool IsDeleted { get; set; }


        /// <summary>
        /// Virtual navigations let EF Core lazy-load through proxies when that feature is enabled;
        /// otherwise they stay null until included in a query. The null! initializer only silences
        /// compiler warnings and creates no object.
        /// </summary>
        public virtual Company Company { get; set; } = null!;
        public virtual Reseller Reseller { get; set; } = null!;

        public virtual RobotTechnicalServiceRequest RobotTechnicalServiceRequest { get; set; } = null!;
        public virtual DrpVisitPoint DrpVisitPoint { get; set; } = null!;
        /// <summary>
        /// The collections have no initializer, so on a new instance they are null until assigned
        /// or loaded, and adding a child before that throws NullReferenceException.
        /// </summary>
        public virtual ICollection<RobotOfferDetail> RobotOfferDetails { get; set; }

        public virtual ICollection<RobotOfferDescription> RobotOfferDescriptions { get; set; }

        public virtual ICollection<RobotOfferFile> RobotOfferFiles { get; set; }

        /// <summary>
        /// Stock and movement rows also reach this offer directly through their own RobotOfferId,
        /// besides any path through a detail line.
        /// </summary>
        public virtual ICollection<RobotOfferDetailStock> RobotOfferDetailStocks { get; set; }

        public virtual ICollection<RobotProductDetailMovements> RobotProductDetailMovements { get; set; }

        /// <summary>
        /// Each row here links a user to this offer with a PersonnelType.
        /// </summary>
        public virtual ICollection<RobotOfferPersonel> RobotOfferPersonels { get; set; }
    }
}

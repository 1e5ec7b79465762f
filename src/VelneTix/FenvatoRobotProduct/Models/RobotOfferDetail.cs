/*
 * Maps one line of an offer: the RobotProduct it prices, its product type, an optional technical
 * service process and line type, and its own unit price, amount, days, commission rate, discount,
 * and day and count factors. Each line points to its RobotOffer and may own rows in
 * RobotOfferDetailStock. It therefore sits between the offer and the individual product items
 * assigned to it.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using VelneTix.RobotTechnicalService.Models;

namespace VelneTix.FenvatoRobotProduct.Models
{
    [Table("RobotOfferDetail", Schema = "FenvatoRobotProduct")]
    public class RobotOfferDetail
    {
        [Key()] public int ID { get; set; }

        [ForeignKey("RobotOffer")] public int? RobotOfferId { get; set; } // int

        [ForeignKey("RobotProduct")] public int? RobotProductId { get; set; } // int

        [StringLength(250)] public string? ProductName { get; set; } // nvarchar(250)

        public RobotProductType? ProductType { get; set; } // int

        public TechnicalServiceOfferLineType? TechnicalServiceLineType { get; set; } // int

        [ForeignKey("RobotTechnicalServiceProcess")]
        public int? RobotTechnicalServiceProcessID { get; set; } // int

        public double? WarrantyCost { get; set; } // float

        /// <summary>
        /// Non-nullable, so a new line starts as false.
        /// </summary>
        public bool IsTechnicalServiceLineEdited { get; set; }

        [StringLength(100)] public string? LineCategory { get; set; } // nvarchar(100)

        [StringLength(100)] public string? OperationName { get; set; } // nvarchar(100)

        /// <summary>
        /// Price and factor values are columns on the line itself, separate from the same-named
        /// fields on RobotProduct, so a line can hold values that differ from its product.
        /// </summary>
        public double? UnitPrice { get; set; } // float

        public double? Amount { get; set; } // float

        public int? Day { get; set; } // int

        public double? SolutionPartnerCommissionRate { get; set; } // float

        public double? Discount { get; set; } // float

        public double? DayFactor { get; set; } // float

        public double? CountFactor { get; set; } // float

        public string? CreatedUser { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string? ModifiedUser { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public bool IsDeleted { get; set; }
        
        public virtual RobotOffer RobotOffer { get; set; } = null!;
        public virtual RobotProduct RobotProduct { get; set; } = null!;
        public virtual RobotTechnicalServiceProcess RobotTechnicalServiceProcess { get; set; } = null!;
        public virtual ICollection<RobotOfferDetailStock> RobotOfferDetailStocks { get; set; }
        
    }
}

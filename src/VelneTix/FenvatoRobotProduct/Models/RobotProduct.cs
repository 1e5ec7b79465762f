/*
 * Maps a product that offers can price. It holds the name, offer and product types, robot type,
 * default unit price, day and item counts, and commission, sponsorship and discount rates. It also
 * holds day and count factors and visibility flags per panel. Offer lines in RobotOfferDetail and
 * items in RobotProductDetail point to it by RobotProductId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using VelneTix.Fenvato.Models;

namespace VelneTix.FenvatoRobotProduct.Models
{
    [Table("RobotProduct", Schema = "FenvatoRobotProduct")]
    public class RobotProduct
    {
        [Key()] public int ID { get; set; }

        public RobotProductOfferType OfferType { get; set; } // int

        /// <summary>
        /// Required rejects null, empty and whitespace-only names in attribute validation, and
        /// MinLength(1) also rejects an empty name. MaxLength(50) also sizes the column.
        /// </summary>
        [Required] // NOT NULL
        [MinLength(1)]
        [MaxLength(50)]
        public string ProductName { get; set; }


        public RobotProductType? ProductType { get; set; } // int

        [ForeignKey("RobotType")] public int? RobotTypeID { get; set; } // int

        public double? UnitPrice { get; set; } // float


        public int? DayCount { get; set; } // int

        public int? Count { get; set; } // int

        public double? ComissionRate { get; set; } // float

        public double? SponsorshipRate { get; set; } // float

        public double? DiscountRate { get; set; } // float

        public double? DayFactor { get; set; } // float

        public double? CountFactor { get; set; } // float

        public bool?
            Status
        {
            get;
            set;
        }

        public bool? IsSerialNumberTracked { get; set; }

        public bool? IsVisibleInResellerPanel { get; set; } // REZELLER PANEL

        public bool? IsVisibleInCalculatePanel { get; set; } // HESAPK PANEL

        /// <summary>
        /// This array has no initializer, so it is null on a new instance until assigned. It sits
        /// beside the two bool panel flags above, and the class does not keep them in step.
        /// </summary>
        public RobotProductPanelType[] VisiblePanelTypes { get; set; }


        public string? CreatedUser { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string? ModifiedUser { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public bool IsDeleted { get; set; }
        
        
        public virtual ICollection<RobotOfferDetail> RobotOfferDetails { get; set; }

        public virtual ICollection<RobotProductDetail> RobotProductDetails { get; set; }

        public virtual RobotType RobotType { get; set; } = null!;
    }
}

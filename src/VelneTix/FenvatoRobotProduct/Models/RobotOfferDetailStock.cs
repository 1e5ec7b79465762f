/*
 * Maps the assignment of a product item (RobotProductDetail) and a Robot to an offer line,
 * recording an active flag, a date and a description.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using VelneTix.Fenvato.Models;

namespace VelneTix.FenvatoRobotProduct.Models
{
    [Table("RobotOfferDetailStock", Schema = "FenvatoRobotProduct")]
    public class RobotOfferDetailStock
    {
        [Key()] public int ID { get; set; }

        [ForeignKey("RobotOfferDetail")] public int? RobotOfferDetailId { get; set; } // int

        /// <summary>
        /// The offer id is stored in addition to the detail id, and the class does not check that
        /// it matches the detail's own RobotOfferId.
        /// </summary>
        [ForeignKey("RobotOffer")] public int? RobotOfferId { get; set; } // int

        [ForeignKey("RobotProductDetail")] public int? RobotProductDetailId { get; set; } // int

        [ForeignKey("Robot")] public int? RobotId { get; set; } // int

        /// <summary>
        /// Unlike the flag on RobotProductDetail, this one is non-nullable and starts as false.
        /// </summary>
        public bool IsActive { get; set; } // bit

        public DateTime? Date { get; set; } // datetime

        [MaxLength(500)] public string? Description { get; set; } // nvarchar(500)
        public string? CreatedUser { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string? ModifiedUser { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public bool IsDeleted { get; set; }
        
        public virtual RobotOfferDetail RobotOfferDetail { get; set; } = null!;
        public virtual RobotOffer RobotOffer { get; set; } = null!;
        public virtual RobotProductDetail RobotProductDetail { get; set; } = null!;
        public virtual Robot Robot { get; set; } = null!;
        
    }
}

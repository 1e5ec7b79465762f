/*
 * Maps a dated movement record for a product item, optionally tied to an offer and a Robot, with a
 * RobotProductDetailMovementType kind and a short description.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using VelneTix.Fenvato.Models;

namespace VelneTix.FenvatoRobotProduct.Models
{
    [Table("RobotProductDetailMovements", Schema = "FenvatoRobotProduct")]
    public class RobotProductDetailMovements
    {
        [Key()] public int ID { get; set; }

        [ForeignKey("RobotProductDetail")] public int? RobotProductDetailId { get; set; } // int

        [ForeignKey("RobotOffer")] public int? RobotOfferId { get; set; } // int

        [ForeignKey("Robot")] public int? RobotId { get; set; } // int

        /// <summary>
        /// Limited to 100 characters, while the description on RobotOfferDetailStock allows 500.
        /// </summary>
        [MaxLength(100)] public string? Description { get; set; } // nvarchar(100)

        public DateTime? Date { get; set; } // datetime

        public RobotProductDetailMovementType? Type { get; set; } // int

        public bool? IsActive { get; set; } // bit

        public string? CreatedUser { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string? ModifiedUser { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public bool IsDeleted { get; set; }
        
        /// <summary>
        /// Unlike most navigations in this folder, these have no null! initializer, and they stay
        /// null unless loaded or assigned.
        /// </summary>
        public virtual RobotProductDetail RobotProductDetail { get; set; }
        public virtual RobotOffer RobotOffer { get; set; }

        public virtual Robot Robot { get; set; }
        
    }
}

/*
 * Maps a free-text description attached to an offer through an optional RobotOfferId, with a
 * DetailCode, audit fields and an IsDeleted flag, as an EF Core entity.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoRobotProduct.Models
{
    [Table("RobotOfferDescription", Schema = "FenvatoRobotProduct")]
    public class RobotOfferDescription
    {
        [Key()] public int ID { get; set; }

        [ForeignKey("RobotOffer")] public int? RobotOfferId { get; set; }

        [MaxLength(500)] public string? Description { get; set; }

        [MaxLength(50)] public string? DetailCode { get; set; } // nvarchar(50) 
        
        public string? CreatedUser { get; set; }
        public DateTime? CreatedDate { get; set; }
        /// <summary>
        /// The creation time is kept in its own TimeOnly column beside CreatedDate rather than
        /// inside it.
        /// </summary>
        public TimeOnly? CreatedTime { get; set; }
        public string? ModifiedUser { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public bool IsDeleted { get; set; }

        
        public virtual RobotOffer RobotOffer { get; set; } = null!;
    }
}

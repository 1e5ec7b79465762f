/*
 * Maps one item of a RobotProduct, identified by batch and serial number, with its color, campus,
 * custom code, mission location, department, hardware details and production date. Offer lines
 * claim items through RobotOfferDetailStock. RobotProductDetailMovements holds the dated records
 * tied to an item.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoRobotProduct.Models
{
    [Table("RobotProductDetail", Schema = "FenvatoRobotProduct")]
    public class RobotProductDetail
    {
        [Key()] public int ID { get; set; }

        [ForeignKey("RobotProduct")] public int? RobotProductId { get; set; } // int

        /// <summary>
        /// Batch and serial numbers are capped at 15 characters, so longer values fail validation
        /// or the database column.
        /// </summary>
        [MaxLength(15)] public string? BatchNumber { get; set; } // nvarchar(15)

        [MaxLength(15)] public string? SerialNumber { get; set; } // nvarchar(15)

        [MaxLength(15)] public string? Color { get; set; } // nvarchar(15)

        [MaxLength(50)] public string? Campus { get; set; } // nvarchar(50)

        [MaxLength(50)] public string? CustomCode { get; set; } // nvarchar(50)

        /// <summary>
        /// Nullable, so null, true and false are three distinct states.
        /// </summary>
        public bool? IsActive { get; set; } // bit

        [MaxLength(50)] public string? MissionLocation { get; set; } // nvarchar(50)

        
        /// <summary>
        /// No length attribute is given, so it maps to nvarchar(max), unlike the 50-character
        /// fields around it.
        /// </summary>
        public string? Department { get; set; } // nvarchar(max)

        [MaxLength(50)] public string? MemoryAndDisplay { get; set; } // nvarchar(50)

        public bool? HasDynamicFace { get; set; } // bit

        [MaxLength(50)] public string? Hardware { get; set; } // nvarchar(50)

        [MaxLength(50)] public string? AudioSupport { get; set; } // nvarchar(50)

        public DateTime? ProductionDate { get; set; } // datetime
        
        public string? CreatedUser { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string? ModifiedUser { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public bool IsDeleted { get; set; }
        
        
        public virtual RobotProduct RobotProduct { get; set; } = null!;

        public virtual ICollection<RobotProductDetailMovements> RobotProductDetailMovements { get; set; }
        public virtual ICollection<RobotOfferDetailStock> RobotOfferDetailStocks { get; set; }
    }
}

/*
 * Maps a standalone description entry with a code, two text columns, a DescriptionTypeEnum kind,
 * and online-payment and active flags. It has no foreign key or navigation, so nothing in the
 * model ties it to an offer or to RobotOfferDescription.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoRobotProduct.Models
{
    [Table("RobotOfferDescriptionDetail", Schema = "FenvatoRobotProduct")]
    public class RobotOfferDescriptionDetail
    {
        [Key()] public int ID { get; set; }

        [MaxLength(500)] public string? DescriptionCode { get; set; } // nvarchar(500)

        [MaxLength(500)] public string? Description { get; set; } // nvarchar(500)

        [MaxLength(500)] public string? Description2 { get; set; } // nvarchar(500)

        public DescriptionTypeEnum? DescriptionType { get; set; } // int

        /// <summary>
        /// These nullable bits give three states, and null is distinct from false.
        /// </summary>
        public bool? IsOnlinePayment { get; set; } // bit

        public bool? IsActive { get; set; } // bit
        public string? CreatedUser { get; set; }
        public DateTime? CreatedDate { get; set; }
        public TimeOnly? CreatedTime { get; set; }
        public string? ModifiedUser { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public bool IsDeleted { get; set; }
    }
}

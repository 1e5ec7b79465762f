/*
 * Maps a list of special codes with audit links to User rows and an IsDeleted flag. RobotOffer
 * stores its SpecialCode as text with no foreign key to this table.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using VelneTix.Fenvato.Models;

namespace VelneTix.FenvatoRobotProduct.Models
{
    [Table("RobotOfferSpecialCode", Schema = "FenvatoRobotProduct")]
    public class RobotOfferSpecialCode
    {
        [Key()] public int Id { get; set; }

        /// <summary>
        /// There is no length limit, so the column is nvarchar(max), while RobotOffer.SpecialCode
        /// allows 20 characters.
        /// </summary>
        public string? SpecialCode { get; set; } // nvarchar(max)

        [ForeignKey("CreatedUser")] public int? CreatedUserId { get; set; } // int

        public DateTime? CreatedDate { get; set; } // datetime

        [ForeignKey("ModifiedUser")] public int? ModifiedUserId { get; set; } // int

        public DateTime? ModifiedDate { get; set; } // datetime

        public bool IsDeleted { get; set; }

        public virtual User CreatedUser { get; set; }
        public virtual User ModifiedUser { get; set; }
    }
}

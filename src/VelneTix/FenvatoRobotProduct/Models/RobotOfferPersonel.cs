/*
 * Maps a user's role on an offer: each row links an optional user to an optional offer with a
 * PersonnelType.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using VelneTix.Fenvato.Models;

namespace VelneTix.FenvatoRobotProduct.Models
{
    [Table("RobotOfferPersonel", Schema = "FenvatoRobotProduct")]
    public class RobotOfferPersonel
    {
        [Key()] public int ID { get; set; } // int

        [ForeignKey("RobotOffer")] public int? RobotOfferId { get; set; } // int

        [ForeignKey("User")] public int? UserId { get; set; } // int

        /// <summary>
        /// This is a non-nullable enum, so an unset value is the enum's zero value.
        /// </summary>
        public RobotOfferPersonelType PersonnelType { get; set; } // int

        public virtual RobotOffer RobotOffer { get; set; } = null!;

        public virtual User User { get; set; } = null!;
      
    }
}

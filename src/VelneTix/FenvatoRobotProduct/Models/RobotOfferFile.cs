/*
 * Maps metadata for a file attached to an offer: its name, path, description, byte size and a text
 * size. The creator and modifier are linked to User rows by id.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using VelneTix.Fenvato.Models;

namespace VelneTix.FenvatoRobotProduct.Models
{
    [Table("RobotOfferFile", Schema = "FenvatoRobotProduct")]
    public class RobotOfferFile
    {
        [Key()] public int ID { get; set; }

        /// <summary>
        /// Non-nullable, so every file row needs an offer, and EF Core treats the relationship as
        /// required.
        /// </summary>
        [ForeignKey("RobotOffer")] public int RobotOfferId { get; set; } // int

        public string? FileName { get; set; } // nvarchar(max)

        public string? FilePath { get; set; } // nvarchar(max)

        public string? Description { get; set; } // nvarchar(max)

        public long? FileByteSize { get; set; } // bigint

        [ForeignKey("CreatedUser")] public int? CreatedUserId { get; set; } // int

        [ForeignKey("ModifiedUser")] public int? ModifiedUserId { get; set; } // int

        public string? FileSize { get; set; } // nvarchar(100)

        public bool IsDeleted { get; set; }

        public bool IsActive { get; set; } = true; // Aktif/Pasif durumu için

        /// <summary>
        /// Non-nullable with no default, so an unset value is DateTime.MinValue.
        /// </summary>
        public DateTime CreatedDate { get; set; } // datetime

        public DateTime? ModifiedDate { get; set; } // datetime
         

        public virtual User CreatedUser { get; set; }
        public virtual User ModifiedUser { get; set; }

        public virtual RobotOffer RobotOffer { get; set; }
    }
}

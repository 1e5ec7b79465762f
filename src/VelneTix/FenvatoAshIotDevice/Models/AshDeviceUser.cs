/*
 * Join entity that assigns users to an AshDevice. Setting IsDeleted leaves the row and its key in
 * place, so queries for active links must filter on that flag.
 */
using VelneTix.Fenvato.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoAshIotDevice.Models
{
    [Table("AshDeviceUser", Schema = "FenvatoAshIotDevice")]
    public class AshDeviceUser
    {
        [Key]
        public int ID { get; set; }
        [ForeignKey(nameof(AshDevice))]
        public int AshDeviceID { get; set; }
        [ForeignKey(nameof(User))]
        public int UserID { get; set; }
        public bool IsDeleted { get; set; }


        public virtual AshDevice AshDevice { get; set; }
        public virtual User User { get; set; }
    }
}

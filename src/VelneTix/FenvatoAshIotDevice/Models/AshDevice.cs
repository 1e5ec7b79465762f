/*
 * Maps FenvatoAshIotDevice.AshDevice, a device with a text DeviceID and a Name. AshDeviceUser rows
 * link it to users.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoAshIotDevice.Models
{
    [Table("AshDevice", Schema = "FenvatoAshIotDevice")]
    public class AshDevice
    {
        [Key]
        public int ID { get; set; }
        /// <summary>
        /// A text identifier kept apart from the int key ID; no index or uniqueness is declared for
        /// it here.
        /// </summary>
        [MaxLength(150)]
        public string DeviceID { get; set; }
        [MaxLength(150)]
        public string Name { get; set; }
        public DateTime CreateDate { get; set; }
        public bool IsDeleted { get; set; }


        public virtual ICollection<AshDeviceUser> AshDeviceUsers { get; set; }
    }
}

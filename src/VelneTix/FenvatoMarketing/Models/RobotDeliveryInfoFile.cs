/*
 * Maps the RobotDeliveryInfoFile table in the FenvatoMarketing schema; rows hold only an int key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoMarketing.Models
{
    [Table("RobotDeliveryInfoFile", Schema = "FenvatoMarketing")]
    public class RobotDeliveryInfoFile
    {
        [Key]
        public int ID { get; set; }
    }
}

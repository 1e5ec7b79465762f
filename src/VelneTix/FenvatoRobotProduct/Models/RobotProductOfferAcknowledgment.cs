/*
 * Maps the RobotProductOfferAcknowledgment table in the FenvatoRobotProduct schema; its only
 * property is the integer key ID.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoRobotProduct.Models
{
    [Table("RobotProductOfferAcknowledgment", Schema = "FenvatoRobotProduct")]
    public class RobotProductOfferAcknowledgment
    {
        [Key]
        public int ID { get; set; }
    }
}

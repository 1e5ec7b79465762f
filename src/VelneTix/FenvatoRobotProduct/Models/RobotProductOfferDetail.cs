/*
 * Maps the RobotProductOfferDetail table in the FenvatoRobotProduct schema; its only property is
 * the integer key ID.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoRobotProduct.Models
{
    [Table("RobotProductOfferDetail", Schema = "FenvatoRobotProduct")]
    public class RobotProductOfferDetail
    {
        [Key]
        public int ID { get; set; }
    }
}

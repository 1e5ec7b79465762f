/*
 * Maps the RobotProductOffer table in the FenvatoRobotProduct schema; its only property is the
 * integer key ID.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoRobotProduct.Models
{
    [Table("RobotProductOffer", Schema = "FenvatoRobotProduct")]
    public class RobotProductOffer
    {
        [Key]
        public int ID { get; set; }
    }
}

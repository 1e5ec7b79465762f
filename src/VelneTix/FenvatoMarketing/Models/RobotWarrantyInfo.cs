/*
 * Warranty details in the FenvatoMarketing schema keyed by RobotID, which is also the foreign key,
 * so each robot has at most one row.
 */
using VelneTix.Fenvato.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoMarketing.Models
{
    [Table("RobotWarrantyInfo", Schema = "FenvatoMarketing")]
    public class RobotWarrantyInfo
    {
        [Key]
        [ForeignKey(nameof(Robot))]
        public int RobotID { get; set; }

        public virtual Robot Robot { get; set; }
    }
}

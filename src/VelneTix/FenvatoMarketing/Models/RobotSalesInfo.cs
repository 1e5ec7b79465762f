/*
 * Sales details in the FenvatoMarketing schema keyed by the robot itself: RobotID is both the
 * primary key and the foreign key, so a robot has at most one row, and the company is required.
 */
using VelneTix.Fenvato.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoMarketing.Models
{
    [Table("RobotSalesInfo", Schema = "FenvatoMarketing")]
    public class RobotSalesInfo
    {
        [Key]
        [ForeignKey(nameof(Robot))]
        public int RobotID { get; set; }

        [ForeignKey(nameof(Company))]
        public int CompanyID { get; set; }

        public virtual Robot Robot { get; set; }
        public virtual Company Company { get; set; }
    }
}

/*
 * Maps delivery details in the FenvatoMarketing schema that tie one robot to one company, with an
 * optional user who modified the row.
 */
using VelneTix.Fenvato.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoMarketing.Models
{
    [Table("RobotDeliveryInfo", Schema = "FenvatoMarketing")]
    public class RobotDeliveryInfo
    {
        [Key]
        public int ID { get; set; }

        [ForeignKey(nameof(Robot))]
        public int RobotID { get; set; }

        [ForeignKey(nameof(Company))]
        public int CompanyID { get; set; }

        /// <summary>
        /// This key is nullable, so a row may have no modifying user, while the robot and company
        /// keys are not nullable.
        /// </summary>
        [ForeignKey(nameof(ModifiedUser))]
        public int? ModifiedUserID { get; set; }

        public virtual Robot Robot { get; set; }
        public virtual Company Company { get; set; }
        public virtual User ModifiedUser { get; set; }
    }
}

/*
 * Records one State value for a checklist item at CreateDate, together with the robot and user
 * attached to that change. An item collects many of these rows through RobotCheckListItemStates,
 * so it keeps a history rather than a single value.
 */
using VelneTix.Fenvato.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.RobotCheckList.Models
{
    [Table("RobotCheckListItemState", Schema = "RobotCheckList")]
    public class RobotCheckListItemState
    {
        [Key]
        public int ID { get; set; }
        [Required]
        [ForeignKey("RobotCheckListItem")]
        public int RobotCheckListItemID { get; set; }
        /// <summary>
        /// RobotID and UserID are non-nullable ints, so each state row needs both relationships
        /// set.
        /// </summary>
        [ForeignKey("Robot")]
        public int RobotID { get; set; }
        [ForeignKey("User")]
        public int UserID { get; set; }
        [Required]
        public bool State { get; set; }
        [Required]
        public DateTime CreateDate { get; set; }

        public virtual RobotCheckListItem RobotCheckListItem { get; set; }
        public virtual Robot Robot { get; set; }
        public virtual User User { get; set; }
    }
}

/*
 * Stores a recipe for one robot and robot type that groups the checklists which reference it. It
 * keeps progress as a double, required total and completed hours as two-place decimals, and
 * optional completion, start and close dates beside a required creation time.
 */
using VelneTix.Fenvato.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.RobotCheckList.Models
{
    [Table("RobotCheckListRecipe", Schema = "RobotCheckList")]
    public class RobotCheckListRecipe
    {
        [Key]
        public int ID { get; set; }
        [ForeignKey("Robot")]
        public int RobotID { get; set; }
        [ForeignKey("RobotType")]
        public int RobotTypeID { get; set; }
        [MinLength(3), MaxLength(300)]
        public string Title { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// ProgressPercentage is stored on its own; this class does not derive it from
        /// CompletedHours and TotalHours.
        /// </summary>
        public double ProgressPercentage { get; set; }
        [Required]
        [Column(TypeName = "decimal(18,2)")]
        public decimal TotalHours { get; set; }
        [Required]
        [Column(TypeName = "decimal(18,2)")]
        public decimal CompletedHours { get; set; }
        /// <summary>
        /// DateOnly carries a date with no time part, and the value is optional.
        /// </summary>
        public DateOnly? EstimatedCompletionDate { get; set; }
        [Required]
        public bool Status { get; set; }
        [Required]
        public bool IsDeleted { get; set; }
        [Required]
        public DateTime CreateDate { get; set; }
        public DateTime? CloseDate { get; set; }
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// Despite the singular name, this collection holds every checklist whose
        /// RobotCheckListRecipeID points to this recipe.
        /// </summary>
        public virtual ICollection<RobotCheckList> RobotCheckList { get; set; }
        public virtual Robot Robot { get; set; }
        public virtual RobotType RobotType { get; set; }
    }
}

/*
 * Persists one checklist instance in the RobotCheckList database schema. Each row points to a
 * RobotCheckListSchema template, a RobotCheckListRecipe and a user, and owns item and comment
 * collections whose rows point back through RobotCheckListID. Planned start and duration are
 * optional and stored as two-place decimals.
 */
using VelneTix.Fenvato.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.RobotCheckList.Models
{
    [Table("RobotCheckList", Schema = "RobotCheckList")]
    public class RobotCheckList
    {
        [Key]
        public int ID { get; set; }
        [Required]
        [ForeignKey("RobotCheckListSchema")]
        public int RobotCheckListSchemaID { get; set; }
        [Required]
        [ForeignKey("RobotCheckListRecipe")]
        public int RobotCheckListRecipeID { get; set; }
        /// <summary>
        /// UserID is a non-nullable int, so by convention the User relationship is required even
        /// without [Required].
        /// </summary>
        [ForeignKey("User")]
        public int UserID { get; set; }
        /// <summary>
        /// MinLength is only checked by validation; MaxLength also caps the mapped column at 300
        /// characters, so a two-character title fails validation.
        /// </summary>
        [MinLength(3), MaxLength(300)]
        public string Title { get; set; }
        public string Description { get; set; }
        [Required]
        public bool IsDeleted { get; set; }
        [Required]
        public bool Status { get; set; }
        [Required]
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// decimal(18,2) keeps two fractional digits, so a value such as 7.5 is stored as 7.50.
        /// </summary>
        [Column(TypeName = "decimal(18,2)")]
        public decimal? PlannedStartHour { get; set; }
        [Column(TypeName = "decimal(18,2)")]
        public decimal? PlannedDurationHours { get; set; }
        [Required]
        public bool IsDurationManual { get; set; }

        public virtual RobotCheckListSchema RobotCheckListSchema { get; set; }

        public virtual RobotCheckListRecipe RobotCheckListRecipe { get; set; }
        public virtual User User { get; set; }

        public virtual ICollection<RobotCheckListItem> RobotCheckListItems { get; set; }
        public virtual ICollection<RobotCheckListComment> RobotCheckListComments { get; set; }
    }
}

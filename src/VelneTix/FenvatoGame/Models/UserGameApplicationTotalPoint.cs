/*
 * Holds a user's total point row for one game application in the FenvatoGame schema.
 */
using VelneTix.Fenvato.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoGame.Models
{
    [Table("UserGameApplicationTotalPoint", Schema = "FenvatoGame")]
    public class UserGameApplicationTotalPoint
    {
        [Key]
        public int ID { get; set; }

        /// <summary>
        /// Both keys are required non-nullable ints, and each is tied by its ForeignKey attribute
        /// to the matching navigation, so neither side may be missing.
        /// </summary>
        [Required]
        [ForeignKey(nameof(User))]
        public int UserID { get; set; }

        [Required]
        [ForeignKey(nameof(GameApplication))]
        public int GameApplicationID { get; set; }

        public virtual User User { get; set; }
        public virtual GameApplication GameApplication { get; set; }
    }
}

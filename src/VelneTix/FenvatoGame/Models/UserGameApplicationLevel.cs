/*
 * Links one user to one game application level in the FenvatoGame schema.
 */
using VelneTix.Fenvato.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoGame.Models
{
    [Table("UserGameApplicationLevel", Schema = "FenvatoGame")]
    public class UserGameApplicationLevel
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
        [ForeignKey(nameof(GameApplicationLevel))]
        public int GameApplicationLevelID { get; set; }

        public virtual User User { get; set; }
        public virtual GameApplicationLevel GameApplicationLevel { get; set; }
    }
}

/*
 * Maps the UserTotalPoint table in the FenvatoGame schema; each row belongs to exactly one user
 * through its required UserID.
 */
using VelneTix.Fenvato.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoGame.Models
{
    [Table("UserTotalPoint", Schema = "FenvatoGame")]
    public class UserTotalPoint
    {
        [Key]
        public int ID { get; set; }

        [Required]
        [ForeignKey(nameof(User))]
        public int UserID { get; set; }

        public virtual User User { get; set; }
    }
}

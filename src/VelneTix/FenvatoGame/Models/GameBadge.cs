/*
 * Maps the GameBadge table in the FenvatoGame schema, keyed by an int ID.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoGame.Models
{
    [Table("GameBadge", Schema = "FenvatoGame")]
    public class GameBadge
    {
        [Key]
        public int ID { get; set; }
    }
}

/*
 * Maps the GameApplicationLevel table in the FenvatoGame schema, keyed only by an int ID.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoGame.Models
{
    [Table("GameApplicationLevel", Schema = "FenvatoGame")]
    public class GameApplicationLevel
    {
        [Key]
        public int ID { get; set; }
    }
}

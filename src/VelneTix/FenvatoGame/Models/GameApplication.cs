/*
 * Maps the GameApplication table in the FenvatoGame schema, keyed by an int ID.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoGame.Models
{
    [Table("GameApplication", Schema = "FenvatoGame")]
    public class GameApplication
    {
        [Key]
        public int ID { get; set; }
    }
}

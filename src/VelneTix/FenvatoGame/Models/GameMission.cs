/*
 * Maps the GameMission table in the FenvatoGame schema, keyed by an int ID.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoGame.Models
{
    [Table("GameMission", Schema = "FenvatoGame")]
    public class GameMission
    {
        [Key]
        public int ID { get; set; }
    }
}

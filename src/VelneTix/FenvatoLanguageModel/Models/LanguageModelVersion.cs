/*
 * Maps a language model version in the FenvatoLanguageModel schema; its non-nullable UserID means
 * every version needs a user.
 */
using VelneTix.Fenvato.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoLanguageModel.Models
{
    [Table("LanguageModelVersion", Schema = "FenvatoLanguageModel")]
    public class LanguageModelVersion
    {
        [Key]
        public int ID { get; set; }

        [ForeignKey(nameof(User))]
        public int UserID { get; set; }

        public virtual User User { get; set; }
    }
}

/*
 * Maps the Language table in the FenvatoLanguageModel schema, keyed by an int ID.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoLanguageModel.Models
{
    [Table("Language", Schema = "FenvatoLanguageModel")]
    public class Language
    {
        [Key]
        public int ID { get; set; }
    }
}

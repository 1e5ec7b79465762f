/*
 * Maps the LanguageModel table in the FenvatoLanguageModel schema, keyed only by an int ID.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoLanguageModel.Models
{
    [Table("LanguageModel", Schema = "FenvatoLanguageModel")]
    public class LanguageModel
    {
        [Key]
        public int ID { get; set; }
    }
}

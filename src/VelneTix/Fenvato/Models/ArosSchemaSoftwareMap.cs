/*
 * Join entity with its own int key that pairs one ArosSchema with one Software, giving a
 * many-to-many between them. No unique index on the pair is declared here.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.Fenvato.Models
{
    [Table("ArosSchemaSoftwareMap", Schema = "Fenvato")]
    public class ArosSchemaSoftwareMap
    {
        [Key]
        public int ID { get; set; }

        [Required]
        [ForeignKey(nameof(ArosSchema))]
        public int ArosSchemaID { get; set; }

        [Required]
        [ForeignKey(nameof(Software))]
        public int SoftwareID { get; set; }

        #region Navigation Properties
        public virtual ArosSchema ArosSchema { get; set; }
        public virtual Software Software { get; set; }
        #endregion
    }
}

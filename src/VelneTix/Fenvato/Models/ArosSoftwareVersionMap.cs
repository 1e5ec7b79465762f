/*
 * Join entity in Fenvato.ArosSoftwareVersionMap that links one Aros to one SoftwareVersion. Both
 * foreign keys are non-nullable ints, so every row needs both ends. No unique index on the pair is
 * declared here.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.Fenvato.Models
{
    [Table("ArosSoftwareVersionMap", Schema = "Fenvato")]
    public class ArosSoftwareVersionMap
    {
        [Key]
        public int ID { get; set; }

        [Required]
        [ForeignKey(nameof(Aros))]
        public int ArosID { get; set; }

        [Required]
        [ForeignKey(nameof(SoftwareVersion))]
        public int SoftwareVersionID { get; set; }

        #region Navigation Properties
        public virtual Aros Aros { get; set; }
        public virtual SoftwareVersion SoftwareVersion { get; set; }
        #endregion
    }
}

/*
 * Maps the Fenvato.ArosSchema table, a named schema tied to one RobotModel and carrying a status.
 * ArosSchemaSoftwareMap rows join it to Software rows.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.Fenvato.Models
{
    [Index(nameof(Name))]
    [Table("ArosSchema", Schema = "Fenvato")]
    public class ArosSchema
    {
        [Key]
        public int ID { get; set; }

        [Required]
        [ForeignKey(nameof(RobotModel))]
        public int RobotModelID { get; set; }

        [Required]
        [MinLength(3)]
        [MaxLength(60)]
        public string Name { get; set; }

        [Required]
        public DateTime CreateDate { get; set; }

        [Required]
        [DefaultValue(ArosSchemaStatus.Active)]
        public ArosSchemaStatus Status { get; set; }

        /// <summary>
        /// Deletion is a flag stored beside Status, so a row marked deleted stays in the table.
        /// Reads that should hide it must filter on IsDeleted.
        /// </summary>
        [Required]
        public bool IsDeleted { get; set; }

        #region Navigation Properties
        public virtual RobotModel RobotModel { get; set; }
        public virtual ICollection<ArosSchemaSoftwareMap> ArosSchemaSoftwareMaps { get; set; }
        #endregion
    }
}

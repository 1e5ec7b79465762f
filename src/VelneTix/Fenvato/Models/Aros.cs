/*
 * Maps the Fenvato.Aros table. Each row links a creating User and a RobotModel to a typed, named,
 * versioned record with a status. ArosSoftwareVersionMap rows join each Aros to any number of
 * SoftwareVersion rows. The annotations set the key, the foreign keys, the column sizes and an
 * index on Name.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.Fenvato.Models
{
    /// <summary>
    /// The index is not unique, so two rows may share a Name; it only speeds lookups by Name.
    /// </summary>
    [Index(nameof(Name))]
    [Table("Aros", Schema = "Fenvato")]
    public class Aros
    {
        [Key]
        public int ID { get; set; }

        [Required]
        [ForeignKey(nameof(CreateUser))]
        public int CreateUserID { get; set; }

        [Required]
        [ForeignKey(nameof(RobotModel))]
        public int RobotModelID { get; set; }

        [Required]
        [DefaultValue(ArosType.Test)]
        public ArosType Type { get; set; }

        /// <summary>
        /// MaxLength sets the column size, while MinLength is only checked by validators that read
        /// these attributes. So a too-short Version is not stopped by the column itself.
        /// </summary>
        [Required]
        [MinLength(5)]
        [MaxLength(10)]
        public string Version { get; set; }

        [Required]
        [MinLength(3)]
        [MaxLength(60)]
        public string Name { get; set; }

        public string Description { get; set; }
        public string Features { get; set; }

        [Required]
        public DateTime CreateDate { get; set; }

        [Required]
        [DefaultValue(ArosStatus.Active)]
        public ArosStatus Status { get; set; }

        #region Navigation Properties
        public virtual User CreateUser { get; set; }
        public virtual RobotModel RobotModel { get; set; }
        public virtual ICollection<ArosSoftwareVersionMap> ArosSoftwareVersionMaps { get; set; }
        #endregion       
    }
}

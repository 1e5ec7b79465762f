/*
 * Records a stored report file in the SeltanexReport table of the WeldaVan schema: description,
 * name, path, size, and the name of its report model. Two foreign keys name the users who created
 * and last updated it, and FenvatoReportUserMap rows list the users linked to the report.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using VelneTix.Fenvato.Models;

namespace WeldaVan.Models
{
    [Table("SeltanexReport", Schema = "WeldaVan")]

    public class FenvatoReport
    {
        [Key]
        public int ID { get; set; }

        public string Description { get; set; }

        [Required]
        [MaxLength(255)]
        public string FileName { get; set; }

        [Required]
        public string FilePath { get; set; }

        /// <summary>
        /// FileSize is free text beside the exact count in FileByteSize; this class does not derive
        /// one from the other.
        /// </summary>
        public string FileSize { get; set; }

        public long FileByteSize { get; set; }

        [Required]
        public string ReportModelName { get; set; }

        public int Status { get; set; }
        /// <summary>
        /// Both user keys are non-nullable, so every report row must name a creating user and an
        /// updating user.
        /// </summary>
        [ForeignKey("CreateUser")]
        public int CreateUserID { get; set; }

        [ForeignKey("UpdateUser")]
        public int UpdateUserID { get; set; }

        public DateTime CreateDate { get; set; }

        public DateTime UpdateDate { get; set; }


        public bool IsDeleted { get; set; }

        public virtual User CreateUser { get; set; }
        public virtual User UpdateUser { get; set; }

        public virtual ICollection<FenvatoReportUserMap> FenvatoReportUserMaps { get; set; }

    }
}

/*
 * Maps one stored file record, owned by a product version through a foreign key, to a table in the
 * FenvatoStore schema.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoStore.Models
{
    [Table("MusicStoreProductVersionFile", Schema = "FenvatoStore")]
    public class MusicStoreProductVersionFile
    {
        [Key]
        public int ID { get; set; }

        [Required]
        [ForeignKey(nameof(MusicStoreProductVersion))]
        public int MusicStoreProductVersionID { get; set; }

        [MaxLength(300)]
        public string FileName { get; set; }

        [MaxLength(300)]
        public string FilePath { get; set; }

        /// <summary>
        /// Free-form text, separate from FileByteSize; nothing here keeps the two in step.
        /// </summary>
        public string FileSize { get; set; }

        public long FileByteSize { get; set; }

        public bool IsDeleted { get; set; }

        // Navigation Properties

        public virtual MusicStoreProductVersion MusicStoreProductVersion { get; set; }
    }
}

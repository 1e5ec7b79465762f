/*
 * Maps FenvatoAdvertising.AdvertisingPermission, a grant of read and write flags to one User. The
 * grant points at a category, a file, or both.
 */
using VelneTix.Fenvato.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoAdvertising.Models
{
    [Table("AdvertisingPermission", Schema = "FenvatoAdvertising")]
    public class AdvertisingPermission
    {
        [Key]
        public int ID { get; set; }
        [Required]
        [ForeignKey(nameof(User))]
        public int UserID { get; set; }
        /// <summary>
        /// Both targets are nullable, and nothing here requires exactly one of them. Readers must
        /// handle rows with a category, a file, both or neither.
        /// </summary>
        [ForeignKey(nameof(AdvertisingCategory))]
        public int? AdvertisingCategoryID { get; set; }
        [ForeignKey(nameof(AdvertisingFile))]
        public int? AdvertisingFileID { get; set; }
        [Required]
        public bool CanRead { get; set; }
        [Required]
        public bool CanWrite { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime? UpdateDate { get; set; }
        [Required]
        public bool IsDeleted { get; set; }

        public virtual User User { get; set; }
        public virtual AdvertisingCategory AdvertisingCategory { get; set; }
        public virtual AdvertisingFile AdvertisingFile { get; set; }
    }
}

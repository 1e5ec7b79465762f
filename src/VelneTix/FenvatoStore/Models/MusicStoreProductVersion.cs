/*
 * Entity Framework mapping for one uploaded version of a music store product, stored in
 * FenvatoStore.MusicStoreProductVersion; each row points to its StoreProduct and to the uploading
 * User.
 */
using VelneTix.Fenvato.Models;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoStore.Models
{
    [Table("MusicStoreProductVersion", Schema = ("FenvatoStore"))]
    public class MusicStoreProductVersion
    {
        [Key]
        public int ID { get; set; }

        [ForeignKey("StoreProduct"), Required]
        public int StoreProductID { get; set; }

        /// <summary>
        /// The ForeignKey names the User navigation, which lets this column be called UploadUserID
        /// instead of the conventional UserID.
        /// </summary>
        [ForeignKey("User")]
        public int UploadUserID { get; set; }

        /// <summary>
        /// Validation accepts 5 to 10 characters, so "1.0.0" passes and "1.0" is too short; only
        /// the maximum also becomes the column length.
        /// </summary>
        [Required, MinLength(5), MaxLength(10)]
        public string Version { get; set; }
        public string? Description { get; set; }
        public string? Features { get; set; }
        [Required]
        public MusicStoreProductVersionStatus Status { get; set; }

        [Required]
        public MusicStoreProductVersionStage Stage { get; set; }
        [Required]
        public DateTime UploadDate { get; set; }

        [Required, MaxLength(300)]
        public string FilePath { get; set; }

        [Required, MinLength(3), MaxLength(20)]
        public string FileSize { get; set; }
        public long FileByteSize { get; set; }
        public virtual StoreProduct StoreProduct { get; set; }
        public virtual VelneTix.Fenvato.Models.User User { get; set; }
    }
}

/*
 * Entity Framework entity for one uploaded version of a store product, stored in the
 * FenvatoStore.GifStoreProductVersion table. Its columns match the app version entity, but Status
 * and Stage use their own enum types, and it links to its product and to the uploading user by
 * foreign key.
 */
using VelneTix.Fenvato.Models;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoStore.Models
{
    [Table("GifStoreProductVersion", Schema = "FenvatoStore")]
    public class GifStoreProductVersion
    {
        [Key]
        public int ID { get; set; }

        [Required]
        [ForeignKey("StoreProduct")]
        public int StoreProductID { get; set; }

        [ForeignKey("User")]
        public int UploadUserID { get; set; }

        /// <summary>
        /// Same length rule as the app version entity: 5 to 10 characters, so "2.1" is rejected and
        /// "2.1.0" is accepted.
        /// </summary>
        [Required]
        [MinLength(5)]
        [MaxLength(10)]
        public string Version { get; set; }

        public string Description { get; set; }

        public string Features { get; set; }

        [Required]
        public GifStoreProductVersionStatus Status { get; set; }

        [Required]
        public GifStoreProductVersionStage Stage { get; set; }

        [Required]
        public DateTime UploadDate { get; set; }
        [Required]
        [MaxLength(300)]
        public string FilePath { get; set; }
        /// <summary>
        /// Text size of 3 to 20 characters, kept independently of the byte count below.
        /// </summary>
        [Required]
        [MinLength(3)]
        [MaxLength(20)]
        public string FileSize { get; set; }
        public long FileByteSize { get; set; }

        public virtual StoreProduct StoreProduct { get; set; }
        public virtual User User { get; set; }
    }
}

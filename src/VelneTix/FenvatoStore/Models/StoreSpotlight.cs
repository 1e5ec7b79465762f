/*
 * Maps a spotlight entry that features one store product with a title, an optional description, a
 * cover image and a sort position.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoStore.Models
{
    [Table("StoreSpotlight", Schema = ("FenvatoStore"))]
    public class StoreSpotlight
    {
        [Key]
        public int ID { get; set; }

        [ForeignKey("StoreProduct"), Required]
        public int StoreProductID { get; set; }

        /// <summary>
        /// Title must be 3 to 40 characters long; only the 40-character limit shapes the column.
        /// </summary>
        [Required, MinLength(3), MaxLength(40)]
        public string Title { get; set; }

        [MaxLength(300)]
        public string? Description { get; set; }

        [Required, MaxLength(300)]
        public string CoverImagePath { get; set; }

        /// <summary>
        /// SortOrder is a plain int position, and [Required] does not reject 0.
        /// </summary>
        [Required]
        public int SortOrder { get; set; }

        [Required]
        public bool IsDeleted { get; set; }

        [Required]
        public DateTime CreateDate { get; set; }
        public virtual StoreProduct StoreProduct { get; set; }
    }
}

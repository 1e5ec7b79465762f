/*
 * Maps a titled, ordered store collection with its cover image; products join it through
 * StoreCollectionStoreProductMap rows rather than through a direct list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoStore.Models
{
    [Table("StoreCollection", Schema = ("FenvatoStore"))]
    public class StoreCollection
    {
        [Key]
        public int ID { get; set; }

        [Required, MinLength(3), MaxLength(40)]
        public string Title { get; set; }

        [Required, MaxLength(300)]
        public string CoverImagePath { get; set; }

        /// <summary>
        /// [Required] on a value type never fails, so a SortOrder of 0, and likewise an IsDeleted
        /// of false, both pass validation.
        /// </summary>
        [Required]
        public int SortOrder { get; set; }

        [Required]
        public bool IsDeleted { get; set; }

        [Required]
        public StoreCollectionStatus Status { get; set; }

        [Required]
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// This collection is filled from the map rows whose StoreCollectionID equals this ID.
        /// </summary>
        public virtual ICollection<StoreCollectionStoreProductMap> StoreCollectionStoreProductMaps { get; set; }
    }
}

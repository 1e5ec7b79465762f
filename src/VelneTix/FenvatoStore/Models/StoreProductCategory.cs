/*
 * Entity Framework Core entity for a product category, stored in the
 * FenvatoStore.StoreProductCategory table with an index on Name. Categories reference their own
 * table through a nullable parent key, and link to products both directly and through map rows.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoStore.Models
{
    [Index("Name")]
    [Table("StoreProductCategory", Schema = ("FenvatoStore"))]
    public class StoreProductCategory
    {
        [Key]
        public int ID { get; set; }

        /// <summary>
        /// Nullable and tied to the Parent navigation, so a category may have no parent.
        /// </summary>
        [ForeignKey("Parent")]
        public int? ParentID { get; set; }

        /// <summary>
        /// The Name index is not marked unique, so duplicate names are not rejected by it.
        /// </summary>
        [Required, MinLength(3), MaxLength(40)]
        public string Name { get; set; }
        public string? Description { get; set; }

        [MaxLength(300)]
        public string? CoverImagePath { get; set; }
        [Required]
        public bool IsDeleted { get; set; } = false;
        public virtual StoreProductCategory? Parent { get; set; }
        public virtual ICollection<StoreProductCategory> SubStoreProductCategories { get; set; }
        public virtual ICollection<StoreProduct> StoreProducts { get; set; }
        public virtual ICollection<StoreProductCategoryMap> StoreProductCategoryMaps { get; set; }
    }
}

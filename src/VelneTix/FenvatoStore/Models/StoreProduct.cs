/*
 * Central store catalogue entity in FenvatoStore.StoreProduct, holding name, type, platform,
 * pricing and status plus collections of the rows that point back to it. Product versions live in
 * separate tables for each kind (music, GIF, app, prompt and template), each keyed by
 * StoreProductID. Categories attach two ways: through the optional StoreProductCategoryID column
 * and through StoreProductCategoryMap join rows. Collections, spotlights and robot-model links
 * also go through their own tables.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoStore.Models
{
    /// <summary>
    /// Adds a non-unique database index on Name to speed up lookups by name.
    /// </summary>
    [Index("Name")]
    [Table("StoreProduct", Schema = ("FenvatoStore"))]
    public class StoreProduct
    {
        [Key]
        public int ID { get; set; }
        /// <summary>
        /// StoreProductCategoryID is nullable, so a product may have no single category here.
        /// </summary>
        [ForeignKey("StoreProductCategory")]
        public int? StoreProductCategoryID { get; set; }

        [Required, MinLength(3), MaxLength(40)]
        public string Name { get; set; }
        
        [MaxLength(300)]
        public string? CoverImagePath { get; set; }

        [Required]
        public StoreProductType Type { get; set; }

        [Required]
        public StoreProductPlatform Platform { get; set; }
        public string? Description { get; set; }
        [Required, MaxLength(50)]
        public string ShortDescription { get; set; }

        public string? Features { get; set; }

        /// <summary>
        /// Price and DiscountPrice keep two decimal places; DiscountPercent is a separate double,
        /// and nothing here derives one from the other.
        /// </summary>
        [Column(TypeName = "numeric(18,2)")]
        public decimal Price { get; set; }

        [Column(TypeName = "numeric(18,2)")]
        public decimal DiscountPrice { get; set; }
        public double DiscountPercent { get; set; }
        /// <summary>
        /// These initializers only set values on newly created objects; values loaded from the
        /// database replace them.
        /// </summary>
        public bool IsFree { get; set; } = false;

        public int Purchaseds { get; set; } = 0;

        [MaxLength(100)]
        public string? PackageName { get; set; }

        [Required]
        public StoreProductStatus Status { get; set; }

        [Required]
        public bool IsDeleted { get; set; } = false;
        public virtual StoreProductCategory? StoreProductCategory { get; set; }
        public virtual ICollection<StoreProductImage> StoreProductImages { get; set; }
        public virtual ICollection<TemplateStoreProductVersion> TemplateStoreProductVersions { get; set; }
        public virtual ICollection<StoreSpotlight> StoreSpotlights { get; set; }
        public virtual ICollection<StoreCollectionStoreProductMap> StoreCollectionStoreProductMaps { get; set; }
        public virtual ICollection<StoreProductRobotModelMap> StoreProductRobotModelMaps { get; set; }
        public virtual ICollection<StoreProductCategoryMap> StoreProductCategoryMaps { get; set; }
        public virtual ICollection<PurchasedStoreProduct> PurchasedStoreProducts { get; set; }
        public virtual ICollection<MusicStoreProductVersion> MusicStoreProductVersions { get; set; }
        public virtual ICollection<GifStoreProductVersion> GifStoreProductVersions { get; set; }
        public virtual ICollection<AppStoreProductVersion> AppStoreProductVersions { get; set; }
        public virtual ICollection<PromptStoreProductVersion> PromptStoreProductVersions { get; set; }


    }
}

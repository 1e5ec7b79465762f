/*
 * Join table that gives store products and store product categories a many-to-many link; each row
 * pairs one StoreProductID with one StoreProductCategoryID under its own ID key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoStore.Models
{
    [Table("StoreProductCategoryMap", Schema = ("FenvatoStore"))]
    public class StoreProductCategoryMap
    {
        [Key]
        public int ID { get; set; }

        [ForeignKey("StoreProduct"), Required]
        public int StoreProductID { get; set; }

        [ForeignKey("StoreProductCategory"), Required]
        public int StoreProductCategoryID { get; set; }

        public virtual StoreProduct StoreProduct { get; set; }
        public virtual StoreProductCategory StoreProductCategory { get; set; }
    }
}

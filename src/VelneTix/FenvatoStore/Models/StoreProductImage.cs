/*
 * Maps one extra image of a store product, tied to it by StoreProductID.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoStore.Models
{
    [Table("StoreProductImage", Schema = ("FenvatoStore"))]
    public class StoreProductImage
    {
        [Key]
        public int ID { get; set; }

        [ForeignKey("StoreProduct"), Required]
        public int StoreProductID { get; set; }

        /// <summary>
        /// ImagePath is optional and limited to 300 characters, so a row may exist without a path.
        /// </summary>
        [MaxLength(300)]
        public string? ImagePath { get; set; }
        [Required]
        public bool IsDeleted { get; set; } = false;

        public virtual StoreProduct StoreProduct { get; set; }
    }
}

/*
 * Join table that links store collections and store products many-to-many; each row pairs one
 * StoreCollectionID with one StoreProductID and has its own surrogate ID key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoStore.Models
{
    [Table("StoreCollectionStoreProductMap", Schema = ("FenvatoStore"))]
    public class StoreCollectionStoreProductMap
    {
        [Key]
        public int ID { get; set; }

        [ForeignKey("StoreCollection"), Required]
        public int StoreCollectionID { get; set; }

        [ForeignKey("StoreProduct"), Required]
        public int StoreProductID { get; set; }
        public virtual StoreCollection StoreCollection { get; set; }
        public virtual StoreProduct StoreProduct { get; set; }
    }
}

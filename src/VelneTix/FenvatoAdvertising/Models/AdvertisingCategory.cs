/*
 * Maps FenvatoAdvertising.AdvertisingCategory as a self-referencing tree: ParentID points at
 * another category, and SubAdvertisingCategories is the other end of that same link. Files and
 * per-user permissions hang off each node. IsPublic holds visibility, and IsDeleted marks removal
 * without deleting the row.
 */
using VelneTix.Fenvato.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoAdvertising.Models
{
    [Microsoft.EntityFrameworkCore.Index(nameof(Name))]
    [Table("AdvertisingCategory", Schema = "FenvatoAdvertising")]
    public class AdvertisingCategory
    {
        [Key]
        public int ID { get; set; }
        /// <summary>
        /// Nullable, so a null ParentID marks a top-level category.
        /// </summary>
        [ForeignKey(nameof(Parent))]
        public int? ParentID { get; set; }
        [Required]
        [MinLength(3)]
        [MaxLength(40)]
        public string Name { get; set; }
        public string? Description { get; set; }
        [MaxLength(300)]
        public string? CoverImagePath { get; set; }
        /// <summary>
        /// CreateUserID is a non-nullable int, so every category must name an existing creator.
        /// UpdateUserID may stay null.
        /// </summary>
        [ForeignKey(nameof(CreateUser))]
        public int CreateUserID { get; set; }
        [ForeignKey(nameof(UpdateUser))]
        public int? UpdateUserID { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime? UpdateDate { get; set; }
        [Required]
        public bool IsPublic { get; set; }
        [Required]
        public bool IsDeleted { get; set; }



        public virtual AdvertisingCategory Parent { get; set; }
        public virtual ICollection<AdvertisingCategory> SubAdvertisingCategories { get; set; }
        public virtual ICollection<AdvertisingFile> AdvertisingFiles { get; set; }
        public virtual ICollection<AdvertisingPermission> AdvertisingPermissions { get; set; }
        public virtual User CreateUser { get; set; }
        public virtual User UpdateUser { get; set; }
    }
}

/*
 * Maps one uploaded version of a store product to a table in the FenvatoStore schema, linked by
 * foreign keys to its product and its uploading user.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using VelneTix.Fenvato.Models;

namespace VelneTix.FenvatoStore.Models
{
    /// <summary>
    /// The table name comes from the class name through nameof, so renaming the class renames the
    /// table.
    /// </summary>
    [Table(nameof(StoreProductVersion), Schema = "FenvatoStore")]
    public class StoreProductVersion
    {
        [Key] public int ID { get; set; }

        [Required]
        [ForeignKey(nameof(StoreProduct))]
        public int StoreProductID { get; set; }

        [ForeignKey(nameof(User))]
        public int UploadUserID { get; set; }

        /// <summary>
        /// The version text must be 5 to 10 characters long, so "1.0.0" (five characters) is the
        /// shortest accepted form.
        /// </summary>
        [Required] [MinLength(5)] [MaxLength(10)]
        public string Version { get; set; }

        public string Description { get; set; }

        public string Features { get; set; }

        [Required] public StoreProductVersionStatus Status { get; set; }

        [Required] public StoreProductVersionStage Stage { get; set; }

        [Required] public DateTime UploadDate { get; set; }

        public virtual StoreProduct StoreProduct { get; set; }
        public virtual User User { get; set; }
    }
}

/*
 * Records one purchase of a store product: which product, for which company, bought by which user,
 * the price paid and its status, with an optional link to a Payment row.
 */
using VelneTix.FenvatoPayment.Models;
using VelneTix.Fenvato.Models;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoStore.Models
{
    [Table("PurchasedStoreProduct", Schema = ("FenvatoStore"))]
    public class PurchasedStoreProduct
    {
        [Key]
        public int ID { get; set; }
        [ForeignKey("StoreProduct"), Required]
        public int StoreProductID { get; set; }

        [ForeignKey("Company"), Required]
        public int CompanyID { get; set; }

        [ForeignKey("PurchasedByUser"), Required]
        public int PurchasedByUserID { get; set; }

        /// <summary>
        /// PaymentID is nullable, so a purchase row can exist with no Payment linked.
        /// </summary>
        [ForeignKey("Payment")]
        public int? PaymentID { get; set; }

        /// <summary>
        /// numeric(18,2) keeps two decimal places, so a value like 19.999 comes back rounded to two
        /// places while 19.99 is kept as is.
        /// </summary>
        [Required, Column(TypeName = "numeric(18,2)")]
        public decimal PaidPrice { get; set; }

        [Required]
        public PurchasedStoreProductStatus Status { get; set; }

        [Required]
        public DateTime CreateDate { get; set; }

        public virtual StoreProduct StoreProduct { get; set; }
        public virtual VelneTix.Fenvato.Models.Company Company { get; set; }
        public virtual VelneTix.Fenvato.Models.User PurchasedByUser { get; set; }
        public virtual Payment Payment { get; set; }

    }
}

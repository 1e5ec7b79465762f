/*
 * Records one payment entry against a purchased store product, with the paying user, amount, type
 * and status.
 */
using VelneTix.Fenvato.Models;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoStore.Models
{
    [Table("StorePayment", Schema = ("FenvatoStore"))]
    public class StorePayment
    {
        [Key]
        public int ID { get; set; }

        [ForeignKey("PurchasedStoreProduct"), Required]
        public int PurchasedStoreProductID { get; set; }

        [ForeignKey("User")]
        public int UserID { get; set; }

        /// <summary>
        /// Amount is stored as a double, unlike the numeric(18,2) PaidPrice of the purchase it
        /// belongs to, so amounts here are binary floating point.
        /// </summary>
        [Required]
        public double Amount { get; set; }

        [Required]
        public StorePaymentType Type { get; set; }

        [Required]
        public StorePaymentStatus Status { get; set; }

        [Required]
        public DateTime CreateDate { get; set; }

        public virtual PurchasedStoreProduct PurchasedStoreProduct { get; set; }
        public User User { get; set; }
    }
}

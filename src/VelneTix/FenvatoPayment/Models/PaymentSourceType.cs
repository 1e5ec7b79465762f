/*
 * StoreProduct is the single member and also the zero value.
 */
namespace VelneTix.FenvatoPayment.Models
{
    public enum PaymentSourceType
    {
        StoreProduct
    }
}

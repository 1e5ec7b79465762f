/*
 * Purchased product state; Active is 0, so an unassigned value reads as Active.
 */
namespace VelneTix.FenvatoStore.Models;

public enum PurchasedStoreProductStatus
{
    Active,
    Revoked,
    Refunded
}

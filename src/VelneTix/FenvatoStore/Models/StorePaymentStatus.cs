/*
 * Payment outcome, Pending 0 (the default), Completed 1 and Failed 2.
 */
namespace VelneTix.FenvatoStore.Models;

public enum StorePaymentStatus
{
    Pending,
    Completed,
    Failed
}

/*
 * Four payment methods numbered 0 to 3, with CreditCard as the default.
 */
namespace VelneTix.FenvatoStore.Models;

public enum StorePaymentType
{
    CreditCard,
    QR,
    EFT,
    BankCard
}

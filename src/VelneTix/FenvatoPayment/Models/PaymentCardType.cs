/*
 * Card kinds; the default zero value reads as Unknown.
 */
namespace VelneTix.FenvatoPayment.Models
{
	public enum PaymentCardType
	{
		Unknown,
		CreditCard,
		DebitCard,
		PrepaidCard
	}
}

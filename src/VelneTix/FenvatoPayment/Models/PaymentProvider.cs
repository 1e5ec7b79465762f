/*
 * Three payment providers; the default zero value is the first one listed.
 */
namespace VelneTix.FenvatoPayment.Models
{
	public enum PaymentProvider
	{
		ZiraatVirtualPos,
        Free,
        GamePoint
	}
}

/*
 * Payment kinds start at 1, so zero names no payer.
 */
namespace VelneTix.FenvatoReseller.Models
{
	public enum CargoPaymentType
	{
		Prepaid = 1,
		RecipientPays = 2
	}
}

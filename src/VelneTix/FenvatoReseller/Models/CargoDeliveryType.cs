/*
 * Delivery kinds start at 1; a zero value matches no member.
 */
namespace VelneTix.FenvatoReseller.Models
{
	public enum CargoDeliveryType
	{
		PhoneNotice = 1,
		ToAddress = 2,
		RecipientNotified = 3
	}
}

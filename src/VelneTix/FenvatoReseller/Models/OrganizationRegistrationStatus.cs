/*
 * Registration states; the default zero value is Pending, Cancelled is 2.
 */
namespace VelneTix.FenvatoReseller.Models
{
	public enum OrganizationRegistrationStatus
	{
		Pending,
		Confirmed,
		Cancelled
	}
}

/*
 * Implicit values: Passive is 0, Active is 1.
 */
namespace VelneTix.FenvatoReseller.Models
{
	public enum OrganizationStatus
	{
		Passive,
		Active
	}
}

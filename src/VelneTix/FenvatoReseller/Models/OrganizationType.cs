/*
 * Numbering starts at 1; Event is 2, and zero names no type.
 */
namespace VelneTix.FenvatoReseller.Models
{
	public enum OrganizationType
	{
		MainOrganization = 1,
		Event = 2
	}
}

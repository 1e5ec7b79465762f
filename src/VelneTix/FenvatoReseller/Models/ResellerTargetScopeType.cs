/*
 * Targeting scopes from ResellerGroup at 1 to Reseller at 5.
 */
namespace VelneTix.FenvatoReseller.Models
{
	public enum ResellerTargetScopeType
	{
		ResellerGroup = 1,
		ResellerLevel = 2,
		Region = 3,
		City = 4,
		Reseller = 5
	}
}

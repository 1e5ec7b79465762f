/*
 * Review states for reseller files; the default zero value means Pending.
 */
namespace VelneTix.FenvatoReseller.Models
{
	public enum ResellerFileStatus
	{
		Pending = 0,
		Reviewed = 1,
		Rejected = 2
	}
}

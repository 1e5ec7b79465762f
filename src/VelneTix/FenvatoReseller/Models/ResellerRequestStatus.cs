/*
 * Request states set explicitly, New at 0 through Cancelled at 4.
 */
namespace VelneTix.FenvatoReseller.Models
{
	public enum ResellerRequestStatus
	{
		New = 0,
		InProgress = 1,
		Completed = 2,
		Rejected = 3,
		Cancelled = 4
	}
}

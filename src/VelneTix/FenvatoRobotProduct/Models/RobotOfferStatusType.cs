/*
 * Offer states numbered 1 to 8; a zero value matches none.
 */
namespace VelneTix.FenvatoRobotProduct.Models
{
	public enum RobotOfferStatusType
	{
		NewRecord = 1,
		Pending = 2,
		OfferGiven = 3,
		OfferApproved = 4,
		OfferNotApproved = 5,
		Completed = 6,
		Cancelled = 7,
		CorruptedRecord = 8
	}
}

/*
 * RobotOffer is 0 and RobotProductOffer is 1, so the default means RobotOffer.
 */
namespace VelneTix.FenvatoRobotProduct.Models
{
	public enum RobotProductOfferType
	{
		RobotOffer = 0,
		RobotProductOffer = 1,
	}
}

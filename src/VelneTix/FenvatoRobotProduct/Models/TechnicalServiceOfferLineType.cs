/*
 * Offer line kinds set explicitly: Part 0, Labor 1, ServiceFee 2.
 */
namespace VelneTix.FenvatoRobotProduct.Models
{
	public enum TechnicalServiceOfferLineType
	{
		Part = 0,
		Labor = 1,
		ServiceFee = 2
	}
}

/*
 * Movement states numbered explicitly 0 through 6, ending with ExchangeRobot.
 */
namespace VelneTix.FenvatoRobotProduct.Models
{
	public enum RobotProductDetailMovementType
	{
		InProduction = 0,
		InStock = 1,
		InRAndD = 2,
		Faulty = 3,
		Returned = 4,
		Exchange = 5,
        ExchangeRobot = 6
	}
}

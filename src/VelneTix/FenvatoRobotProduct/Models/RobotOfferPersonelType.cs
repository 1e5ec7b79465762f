/*
 * Personnel roles start at 1; a zero value names no role.
 */
namespace VelneTix.FenvatoRobotProduct.Models
{
	public enum RobotOfferPersonelType
	{
		Related = 1,
		Commission = 2,
		Activity = 3
	}
}

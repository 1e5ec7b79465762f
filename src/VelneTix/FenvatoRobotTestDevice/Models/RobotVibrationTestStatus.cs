/*
 * Test end states set explicitly: Stopped is 0, Completed is 1.
 */
namespace VelneTix.FenvatoRobotTestDevice.Models
{
	public enum RobotVibrationTestStatus
	{
		Stopped = 0,
		Completed = 1
	}
}

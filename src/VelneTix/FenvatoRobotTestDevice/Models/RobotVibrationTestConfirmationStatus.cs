/*
 * WaitConfirm is 2, so it comes after NotConfirm 0 and Confirm 1.
 */
namespace VelneTix.FenvatoRobotTestDevice.Models
{
	public enum RobotVibrationTestConfirmationStatus
	{
		NotConfirm = 0,
		Confirm = 1,
		WaitConfirm = 2
	}
}

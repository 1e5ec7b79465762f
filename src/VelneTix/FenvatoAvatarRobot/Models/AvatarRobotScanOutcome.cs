/*
 * Scan results by order: Completed 0, Cancelled 1, Failed 2.
 */
namespace VelneTix.FenvatoAvatarRobot.Models
{
    public enum AvatarRobotScanOutcome
    {
        Completed,
        Cancelled,
        Failed
    }
}

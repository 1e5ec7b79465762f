/*
 * Three quality levels by order: Good 0, Fair 1, Weak 2.
 */
namespace VelneTix.FenvatoAvatarRobot.Models
{
    public enum AvatarRobotNetworkQuality
    {
        Good,
        Fair,
        Weak
    }
}

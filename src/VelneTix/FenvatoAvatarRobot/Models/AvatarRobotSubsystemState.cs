/*
 * Subsystem states; the default zero value is Pending, Unavailable is 3.
 */
namespace VelneTix.FenvatoAvatarRobot.Models
{
    public enum AvatarRobotSubsystemState
    {
        Pending,
        Ready,
        Failed,
        Unavailable
    }
}

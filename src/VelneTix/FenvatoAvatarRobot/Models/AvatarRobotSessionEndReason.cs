/*
 * Six session end reasons by order, UserLogout at 0 through Stale at 5.
 */
namespace VelneTix.FenvatoAvatarRobot.Models
{
    public enum AvatarRobotSessionEndReason
    {
        UserLogout,
        Unauthorized,
        JsCrash,
        ForegroundKill,
        BackgroundKill,
        Stale
    }
}

/*
 * Client platforms; the default zero value means Ios, Vr is 2.
 */
namespace VelneTix.FenvatoAvatarRobot.Models
{
    public enum AvatarRobotPlatform
    {
        Ios,
        Android,
        Vr
    }
}

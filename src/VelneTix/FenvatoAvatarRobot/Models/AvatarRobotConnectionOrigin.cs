/*
 * Connection origins by order: Local 0, Fenvato 1, Call 2.
 */
namespace VelneTix.FenvatoAvatarRobot.Models
{
    public enum AvatarRobotConnectionOrigin
    {
        Local,
        Fenvato,
        Call
    }
}

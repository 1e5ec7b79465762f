/*
 * Connection authentication kinds; the default zero value means Password.
 */
namespace VelneTix.FenvatoAvatarRobot.Models
{
    public enum AvatarRobotConnectionAuthKind
    {
        Password,
        AccessTicket
    }
}

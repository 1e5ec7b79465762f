/*
 * Session start kinds by order: Login is 0, Restore is 1.
 */
namespace VelneTix.FenvatoAvatarRobot.Models
{
    public enum AvatarRobotSessionStartKind
    {
        Login,
        Restore
    }
}

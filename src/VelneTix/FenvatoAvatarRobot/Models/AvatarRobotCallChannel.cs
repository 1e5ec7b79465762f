/*
 * Call delivery channels by order: Fcm is 0, Voip is 1.
 */
namespace VelneTix.FenvatoAvatarRobot.Models
{
    public enum AvatarRobotCallChannel
    {
        Fcm,
        Voip
    }
}

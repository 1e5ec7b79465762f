/*
 * Six connection end reasons by order, ConnectFailed at 0 through Abnormal at 5.
 */
namespace VelneTix.FenvatoAvatarRobot.Models
{
    public enum AvatarRobotConnectionEndReason
    {
        ConnectFailed,
        UserDisconnect,
        RemoteClosed,
        ReconnectTimeout,
        SessionEnded,
        Abnormal
    }
}

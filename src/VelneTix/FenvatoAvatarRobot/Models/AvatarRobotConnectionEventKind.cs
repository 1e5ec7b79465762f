/*
 * Eleven connection event kinds numbered by order, GenerationStarted at 0 through XrExited at 10;
 * inserting a member shifts every later number.
 */
namespace VelneTix.FenvatoAvatarRobot.Models
{
    public enum AvatarRobotConnectionEventKind
    {
        GenerationStarted,
        GenerationFailed,
        IceRestart,
        RenegotiateRequest,
        SessionFailed,
        Reconnecting,
        Reconnected,
        BusyRetry,
        SubsystemChanged,
        XrEntered,
        XrExited
    }
}

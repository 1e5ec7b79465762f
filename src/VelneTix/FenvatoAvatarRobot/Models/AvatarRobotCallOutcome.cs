/*
 * Five call results by order, Answered at 0 through ExpiredAnswer at 4.
 */
namespace VelneTix.FenvatoAvatarRobot.Models
{
    public enum AvatarRobotCallOutcome
    {
        Answered,
        Declined,
        TimedOut,
        StaleMissed,
        ExpiredAnswer
    }
}

/*
 * Thirteen subsystems numbered by order, Webrtc at 0 through PoseChannel at 12; inserting one
 * shifts every later number.
 */
namespace VelneTix.FenvatoAvatarRobot.Models
{
    public enum AvatarRobotSubsystem
    {
        Webrtc,
        Video,
        VideoRear,
        Audio,
        SelfCamera,
        ArvizMap,
        ArvizPose,
        Costmap,
        Mimics,
        RobotModel,
        Lidar,
        Microphone,
        PoseChannel
    }
}

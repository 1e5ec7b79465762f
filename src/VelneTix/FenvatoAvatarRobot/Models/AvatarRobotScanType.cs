/*
 * Scan sources by order: Local is 0, Fenvato is 1.
 */
namespace VelneTix.FenvatoAvatarRobot.Models
{
    public enum AvatarRobotScanType
    {
        Local,
        Fenvato
    }
}

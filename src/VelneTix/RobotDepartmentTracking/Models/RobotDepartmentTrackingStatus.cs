/*
 * Department tracking movement state; Exited is 0, so the default reads as Exited.
 */
namespace VelneTix.RobotDepartmentTracking.Models;

public enum RobotDepartmentTrackingStatus
{
    Exited = 0, // 0
    Entry // 1
}

/*
 * Department tracking file kinds, with explicit values Image 0 and Video 1.
 */
namespace VelneTix.RobotDepartmentTracking.Models;
public enum RobotDepartmentTrackingFileType
{
    Image = 0,
    Video = 1
}

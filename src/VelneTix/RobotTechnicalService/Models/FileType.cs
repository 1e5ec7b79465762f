/*
 * Attachment kinds Image 0 and Video 1, the same values as the department tracking file enum.
 */
namespace VelneTix.RobotTechnicalService.Models;


public enum FileType
{
    Image = 0, // 0
    Video = 1,
}

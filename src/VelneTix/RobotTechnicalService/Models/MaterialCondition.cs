/*
 * Six material states; Unknown is 0, so an unassigned value reads as Unknown.
 */
namespace VelneTix.RobotTechnicalService.Models;

public enum MaterialCondition
{
    Unknown,
    Intact,
    Damaged,
    NotWorking,
    MissingParts,
    Broken,
}

/*
 * Notification kinds numbered from 1, so zero is not a named member.
 */
namespace VelneTix.RobotTechnicalService.Models;

public enum RobotTechnicalServiceNotificationType
{
    ProcessChange = 1,
    ProblemSourceChange
}

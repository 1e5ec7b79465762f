/*
 * Names the four states a request can be in.
 */
namespace VelneTix.RobotTechnicalService.Models;

public enum RequestStatus
{
    Open,
    InProgress,
    Closed,
    /// <summary>
    /// Declared last, so its underlying integer value is 3.
    /// </summary>
    Submitted
}

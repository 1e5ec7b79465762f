/*
 * Checklist step dependency kinds, FinishToStart (0, the default) and StartToStart (1).
 */
namespace VelneTix.RobotCheckList.Models;

public enum RobotCheckListSchemaDependencyType
{
    FinishToStart,
    StartToStart
}

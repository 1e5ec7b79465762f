/*
 * Job date rule, either Mandatory (0, so the default) or Flexible (1).
 */
namespace DorleVel.Models;

public enum JobDateRequirement
{
    Mandatory,
    Flexible
}
